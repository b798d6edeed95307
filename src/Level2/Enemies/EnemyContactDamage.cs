/*
 * On trigger contact with a Player-tagged object, deals attackDamage to its PlayerStats and
 * applies knockback away from this enemy; with destroyOnContact set, it also passes its own
 * maxHealth as damage to this enemy's EnemyHealth.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemyContactDamage : MonoBehaviour
    {
        [Header("Damage")]
        [SerializeField] private int attackDamage = 1;
        [SerializeField] private bool destroyOnContact = true;
        
        private EnemyPushBack enemyPushBack;
        private EnemyHealth health;

        private void Awake()
        {
            health = GetComponent<EnemyHealth>();
            enemyPushBack = GetComponent<EnemyPushBack>();
        }

        private void OnTriggerEnter2D(Collider2D other)
        {
            if (other.CompareTag("Player"))
            {
                PlayerStats stats = other.GetComponent<PlayerStats>();
                // A dead player takes no damage or knockback, but the self-damage check below
                // still runs.
                if (stats != null && !stats.isDead)
                {
                    stats.Damage(attackDamage);
                    
                    if (enemyPushBack != null)
                    {
                        // Only the enter handler triggers the enemy's own push; the stay handler
                        // skips it.
                        enemyPushBack.ApplyPush(other.transform);
                    }
                    
                    Knockback knockbackComp = other.GetComponent<Knockback>();
                    if (knockbackComp != null)
                    {
                        knockbackComp.ApplyKnockback(transform);
                    }
                }

                if (destroyOnContact && health != null && !health.IsDead)
                {
                    // The IsDead guard stops this from repeating once the enemy is dead.
                    health.TakeDamage(health.maxHealth);
                }
            }
        }

        /// <summary>
        /// Runs on every physics step while the player stays inside the trigger, so Damage and
        /// ApplyKnockback are called again for each step the overlap lasts.
        /// </summary>
        private void OnTriggerStay2D(Collider2D other)
        {
            if (other.CompareTag("Player"))
            {
                PlayerStats stats = other.GetComponent<PlayerStats>();
                if (stats != null && !stats.isDead)
                {
                    stats.Damage(attackDamage);
                    
                    Knockback knockbackComp = other.GetComponent<Knockback>();
                    if (knockbackComp != null)
                    {
                        knockbackComp.ApplyKnockback(transform);
                    }
                }

                if (destroyOnContact && health != null && !health.IsDead)
                {
                    health.TakeDamage(health.maxHealth);
                }
            }
        }
    }
}
