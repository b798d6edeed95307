using UnityEngine;
using UnityEngine.VFX;

/// <summary>
/// Turns a visual effect burst on and off; it starts disabled.
/// </summary>
public class SaviotEffect : MonoBehaviour
{
    public VisualEffect burst;




    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        burst.enabled = false;
    }

    public void BurstAwake()
    {
      burst.enabled = true;
        // The graph must be enabled before the event is sent, or the event has no effect.
        burst.SendEvent("OnPlay");

    }

    public void BurstOff()
    {
        burst.enabled = false;

    }

}
