/*
 * Fires the passAway trigger on the assigned Animator when StartNoraAdventure is called.
 */
using UnityEngine;

public class SunSetEvent : MonoBehaviour
{
    [SerializeField] Animator Nora;

    public void StartNoraAdventure()
    {
        Nora.SetTrigger("passAway");
    }
}
