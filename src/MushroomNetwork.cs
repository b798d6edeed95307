using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps every MushroomNode in the scene; the travel menu lists the unlocked ones.
/// </summary>
public class MushroomNetwork : MonoBehaviour
{
    public static MushroomNetwork Instance;

    private readonly List<MushroomNode> nodes = new List<MushroomNode>();

    private void Awake()
    {
        Instance = this;
    }

    public void RegisterNode(MushroomNode node)
    {
        nodes.Add(node);
    }

    public List<MushroomNode> GetUnlockedNodes()
    {
        return nodes.FindAll(node => node.unlocked);
    }
}
