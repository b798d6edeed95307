using UnityEngine;

/// <summary>
/// The potion bag panel. Controller holds a reference to it.
/// </summary>
public class PotionBagUI : MonoBehaviour
{
}
