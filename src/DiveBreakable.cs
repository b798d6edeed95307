/*
 * Breaks an object on request by spawning a copy of its particle effect at its position, playing a
 * one-shot sound, and destroying the object at once.
 */
using UnityEngine;

public class DiveBreakable : MonoBehaviour
{
    [SerializeField] private ParticleSystem breakEffect;
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip breakSound;

    public void Break()
    {
        PerformBreak();
    }

    private void PerformBreak()
    {
        // Spawn break effect
        if (breakEffect != null)
            Instantiate(breakEffect, transform.position, Quaternion.identity);

        // Play sound
        if (audioSource != null && breakSound != null)
            audioSource.PlayOneShot(breakSound);

        // Destroy immediately
        Destroy(gameObject);
    }
}
