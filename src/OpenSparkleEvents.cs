/*
 * Keeps a vine door animator off until PlayOpenDoor turns it on, and plays a vine sound at a
 * random pitch from 0.85 to 1.
 */
using UnityEngine;

public class OpenSparkleEvents : MonoBehaviour
{
    [SerializeField] private Animator doorLiane;
    [SerializeField] private AudioClip lianeSound;
    [SerializeField] private AudioSource audioSource;

    private void Start()
    {
        doorLiane.enabled = false;
    }
    
    public void PlayOpenDoor()
    {
        // Enabling the animator starts it from its default state.
        doorLiane.enabled = true;
    }
    
    public void PlaySound()
    {
        if (audioSource == null || lianeSound == null) return;
        audioSource.pitch = Random.Range(0.85f, 1f);
        audioSource.PlayOneShot(lianeSound);
    }
}
