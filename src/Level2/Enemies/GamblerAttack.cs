/*
 * Runs a ranged enemy attack in three steps: Update starts it once every gate passes, the Attack
 * animation calls FireSpike to launch a spike at the player, and its end event calls FinishAttack.
 * The isAttacking flag blocks new attacks until FinishAttack clears it, so every attack must reach
 * FinishAttack. The cooldown counts from when FinishAttack runs.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class GamblerAttack : MonoBehaviour
    {
        /// <summary>
        /// Maximum straight-line distance to the player, in world units, at which an attack can
        /// start; also drawn as a gizmo.
        /// </summary>
        [SerializeField] private float attackRange = 5f;
        /// <summary>
        /// Seconds that must pass after FinishAttack before the next attack can start.
        /// </summary>
        [SerializeField] private float attackCooldown = 2f;
        [Header("Attack Settings")]
        [SerializeField] private Transform firePoint;
        [SerializeField] private GameObject spikePrefab;
        [SerializeField] private float projectileSpeed = 10f;
        [SerializeField] private LayerMask playerLayer;

        [Header("Effects")]
        [SerializeField] private ParticleSystem muzzleFlash;

        [Header("References")]
        [SerializeField] private EnemyAnimation anim;
        [SerializeField] private EnemyPlayerDetection detection;
        [SerializeField] private Rigidbody2D rb;
        [SerializeField] private EnemyFlipper flipper;

        private EnemyHealth health;
        private EnemyKnockBack knockback;
        private bool isAttacking = false;
        /// <summary>
        /// Set far in the past so the first cooldown check passes at once: at Time.time 0, 0 -
        /// (-999) = 999, which is at least the default 2.
        /// </summary>
        private float lastAttackTime = -999f;

        public bool IsAttacking => isAttacking;

        /// <summary>
        /// Fills unassigned references from this GameObject; firePoint falls back to the enemy's
        /// own transform, and health or knockback may stay null, which Update allows.
        /// </summary>
        private void Awake()
        {
            health = GetComponent<EnemyHealth>();
            knockback = GetComponent<EnemyKnockBack>();

            if (anim == null)
                anim = GetComponent<EnemyAnimation>();

            if (detection == null)
                detection = GetComponent<EnemyPlayerDetection>();

            if (rb == null)
                rb = GetComponent<Rigidbody2D>();

            if (firePoint == null)
                firePoint = transform;

            if (flipper == null)
                flipper = GetComponent<EnemyFlipper>();
        }

        /// <summary>
        /// Gates run in order, and a dead enemy also has isAttacking cleared. Cooldown example:
        /// lastAttackTime 10 and cooldown 2 block at 11.5 (1.5 &lt; 2) and allow at 12.
        /// </summary>
        private void Update()
        {
            // Don't attack if dead
            if (health != null && health.IsDead)
            {
                isAttacking = false;
                return;
            }

            // Don't attack if already attacking
            if (isAttacking)
                return;

            // Don't attack during cooldown
            if (Time.time - lastAttackTime < attackCooldown)
                return;

            // Don't attack if knocked back
            if (knockback != null && knockback.IsKnockedBack)
                return;

            if (detection != null && detection.Player != null)
            {
                PlayerStats playerStats = detection.Player.GetComponent<PlayerStats>();
                // No attack starts against a player whose stats report death.
                if (playerStats != null && playerStats.isDead)
                    return;
            }

            // Check if player detected and in range
            if (detection != null && detection.IsPlayerDetected && IsPlayerInRange())
            {
                StartAttack();
            }
        }

        private bool IsPlayerInRange()
        {
            if (detection == null || detection.Player == null)
                return false;

            Transform player = detection.Player;
            // Both positions become Vector2, so z is ignored in the distance.
            float distance = Vector2.Distance(transform.position, player.position);
            return distance <= attackRange;
        }

        private void StartAttack()
        {
            // Set first so Update returns early until FinishAttack runs.
            isAttacking = true;

            // Stop movement - GAMBLER STOPS when attacking!
            if (anim != null)
            {
                anim.SetMoving(false);
            }

            // Play Attack animation
            anim?.PlayAnimation("Attack");

            Debug.Log("[GamblerAttack] Attack started!");
        }

        /// <summary>
        /// Called by animation event - fires the spike projectile toward the player
        /// </summary>
        public void FireSpike()
        {
            // Every early exit calls FinishAttack so the flag is cleared and the cooldown starts,
            // since Update starts no attack while isAttacking is set.
            if (detection == null || detection.Player == null)
            {
                Debug.LogWarning("[GamblerAttack] Player is null, can't fire!");
                FinishAttack();
                return;
            }

            if (spikePrefab == null)
            {
                Debug.LogError("[GamblerAttack] Spike prefab is null!");
                FinishAttack();
                return;
            }

            if (firePoint == null)
            {
                Debug.LogError("[GamblerAttack] Fire point is null!");
                FinishAttack();
                return;
            }

            // Play muzzle flash
            PlayMuzzleFlash();

            // Calculate direction toward player
            Transform player = detection.Player;
            // Normalized in 3D before z is dropped, so it is unit length only when both points
            // share a z.
            Vector2 directionToPlayer = (player.position - firePoint.position).normalized;

            // Spawn projectile
            GameObject spike = Instantiate(spikePrefab, firePoint.position, Quaternion.identity);

            // Rotate spike to face direction
            float angle = Mathf.Atan2(directionToPlayer.y, directionToPlayer.x) * Mathf.Rad2Deg;
            // Z rotation in degrees matching the direction: (0, 1) gives 90, (-1, 0) gives 180.
            spike.transform.rotation = Quaternion.Euler(0, 0, angle);

            // Apply velocity
            Rigidbody2D spikeRb = spike.GetComponent<Rigidbody2D>();
            if (spikeRb != null)
            {
                // Speed is the same in any direction: (0.6, 0.8) times 10 gives (6, 8).
                spikeRb.linearVelocity = directionToPlayer * projectileSpeed;
            }

            // Keep facing toward player during attack
            if (flipper != null)
            {
                flipper.FlipTowards(player);
            }

            Debug.Log($"[GamblerAttack] Spike fired at {directionToPlayer}!");
        }

        /// <summary>
        /// Spawns a copy of the flash at firePoint and destroys it after the system's main duration
        /// in seconds.
        /// </summary>
        private void PlayMuzzleFlash()
        {
            if (muzzleFlash != null)
            {
                ParticleSystem flash = Instantiate(muzzleFlash, firePoint.position, Quaternion.identity);
                flash.Play();

                Destroy(flash.gameObject, flash.main.duration);
            }
        }

        /// <summary>
        /// Called by animation event at the END of the attack animation.
        /// Cooldown starts HERE (not when animation starts).
        /// </summary>
        public void FinishAttack()
        {
            // Runs from the end-of-animation event and from FireSpike's failure paths; clearing
            // the flag and stamping lastAttackTime here starts the cooldown.
            isAttacking = false;
            lastAttackTime = Time.time;

            // Allow movement again
            anim?.SetAttacking(false);

            Debug.Log($"[GamblerAttack] Attack finished! Cooldown: {attackCooldown}s");
        }

        /// <summary>
        /// When selected in the editor, draws the attack range as a translucent orange circle
        /// around the enemy and a small red marker at the fire point.
        /// </summary>
        private void OnDrawGizmosSelected()
        {
            Gizmos.color = new Color(1f, 0.5f, 0f, 0.3f);
            Gizmos.DrawWireSphere(transform.position, attackRange);

            if (firePoint != null)
            {
                Gizmos.color = Color.red;
                Gizmos.DrawWireSphere(firePoint.position, 0.2f);
            }
        }
    }
}
