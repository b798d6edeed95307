/*
 * Plays a bubble clip at a random pitch when particles of the attached ParticleSystem enter one of
 * its trigger colliders, through Unity's OnParticleTrigger callback.
 */
using System.Collections.Generic;
using UnityEngine;

[
    RequireComponent(typeof(ParticleSystem))
]
public class PlaySoundOnContact : MonoBehaviour
{
    [Header("Sound")]
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip bubbleSound;

    [Header("Random Pitch")]
    [SerializeField] private float minPitch = 0.85f;
    [SerializeField] private float maxPitch = 1.15f;

    private ParticleSystem particleSystemComponent;
    /// <summary>
    /// A reused buffer that GetTriggerParticles fills on each callback, so no new list is made per
    /// call.
    /// </summary>
    private readonly List<ParticleSystem.Particle> enterParticles =
        new List<ParticleSystem.Particle>();

    private void Awake()
    {
        particleSystemComponent = GetComponent<ParticleSystem>();
    }

    private void OnParticleTrigger()
    {
        // One sound plays per callback however many particles entered; the count is only tested
        // against zero.
        if (
            particleSystemComponent.GetTriggerParticles(
                ParticleSystemTriggerEventType.Enter,
                enterParticles
            )
            > 0
            && audioSource != null
            && bubbleSound != null
        )
        {
            // Float Random.Range includes both ends, so with the defaults the pitch lies in [0.85,
            // 1.15].
            audioSource.pitch = Random.Range(minPitch, maxPitch);
            audioSource.PlayOneShot(bubbleSound);
        }
    }
}
