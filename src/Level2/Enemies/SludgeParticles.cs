/*
 * Turns particle collisions with the player into damage and knockback. Awake turns on collision
 * messages so Unity calls OnParticleCollision; there a shared cooldown limits hits, then
 * PlayerStats takes damage and Knockback pushes the player away from this emitter.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class SludgeParticles : MonoBehaviour
    {
        [Header("References")]
        [SerializeField] private ParticleSystem particles;

        [Header("Damage Settings")]
        [SerializeField] private int damage = 1;
        [SerializeField] private float damageInterval = 0.5f; // Prevent damage spam per particle

        /// <summary>
        /// One timestamp for the whole emitter, so the interval limits all particles together
        /// rather than each particle, despite the field comment.
        /// </summary>
        private float lastDamageTime;

        void Awake()
        {
            if (particles == null)
                particles = GetComponent<ParticleSystem>();

            if (particles != null)
            {
                var col = particles.collision;
                col.enabled = true;
                col.sendCollisionMessages = true;
            }
        }

        void OnParticleCollision(GameObject other)
        {
            if (!other.CompareTag("Player")) return;

            // Rate limit to once per interval
            if (Time.time - lastDamageTime < damageInterval)
                return;

            // The timestamp is updated before the player's components are checked, so a hit on a
            // dead player still starts the interval.
            lastDamageTime = Time.time;

            // Deal Damage
            var stats = other.GetComponent<PlayerStats>();
            if (stats != null && !stats.isDead)
            {
                stats.Damage(damage);
            }

            // Apply Knockback
            var knockback = other.GetComponent<Knockback>();
            // Knockback is applied even when the player is dead or has no PlayerStats.
            if (knockback != null)
            {
                // Force direction away from this emitter
                knockback.ApplyKnockback(transform);
            }
        }
    }
}
