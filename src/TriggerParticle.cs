/*
 * Plays the assigned particle system each time a collider tagged Player enters a 2D trigger
 * collider on this object.
 */
using UnityEngine;

public class TriggerParticle : MonoBehaviour
{
    [Header("Particle System")]
    [SerializeField] private ParticleSystem particleEffect;

    
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player") && particleEffect != null)
        {
            particleEffect.Play();
            Debug.Log("[TriggerParticle] Particle system played!");
        }
    }
}
