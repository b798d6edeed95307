/*
 * Decides when this enemy attacks the player and holds that state until FinishAttack is called.
 * Update skips attacking while the enemy is dead, knocked back or on cooldown, or the detected
 * player is dead, then starts an attack when detection reports the player and a box cast along the
 * line to them hits a Player-tagged collider. During an attack it can steer toward the locked
 * target through the rigidbody. The attack ends only through FinishAttack, which
 * EnemyTriangleAnimEvents calls from an animation event.
 */
using UnityEngine;

namespace Level2.Enemies
{
    [RequireComponent(typeof(EnemyPlayerDetection))]
    public class EnemyTriangleAttack : MonoBehaviour
    {
        [Header("Attack Zone")]
        [SerializeField] private Transform rayOrigin;
        [SerializeField] private LayerMask playerLayer;
        [SerializeField] private float attackRange = 3f;
        [SerializeField] private float rayHeight = 2f;

        [Header("References")]
        [SerializeField] private EnemyAnimation anim;
        [SerializeField] private EnemyPlayerDetection detection;
        [SerializeField] private EnemyChasePlayer chase;
        [SerializeField] private Rigidbody2D rb;
        [SerializeField] private EnemyFlipper flipper;

        [Header("Cooldown")]
        [SerializeField] private float attackCooldown = 2f;
        /// <summary>
        /// -999 puts the last attack far in the past so the first attack is not held back;
        /// EnemyRespawnLevel2 writes this same value back through reflection.
        /// </summary>
        private float lastAttackTime = -999f;

        // Components
        private EnemyHealth health;
        private EnemyKnockBack knockback;

        // State
        private bool isAttacking;
        private Transform playerTarget;
        
        [Header("Attack Settings")]
        [SerializeField] private bool moveDuringAttack = true;
        [SerializeField] private float attackMoveSpeed = 2f;

        public bool IsAttacking => isAttacking;

        void Awake()
        {
            health = GetComponent<EnemyHealth>();
            knockback = GetComponent<EnemyKnockBack>();

            // Inspector references take priority; GetComponent only fills those left empty, and
            // rayOrigin defaults to this transform.
            if (anim == null) anim = GetComponent<EnemyAnimation>();
            if (detection == null) detection = GetComponent<EnemyPlayerDetection>();
            if (chase == null) chase = GetComponent<EnemyChasePlayer>();
            if (rb == null) rb = GetComponent<Rigidbody2D>();
            if (rayOrigin == null) rayOrigin = transform;
            if (flipper == null) flipper = GetComponent<EnemyFlipper>();
        }

        void Update()
        {
            // Dead = no attacks
            if (health != null && health.IsDead)
            {
                // Clearing it here means a swing interrupted by death is not resumed later.
                isAttacking = false; // Reset attack state on death
                return;
            }

            // If currently attacking, check if we should move
            if (isAttacking && moveDuringAttack && playerTarget != null)
            {
                MoveTowardsPlayerDuringAttack();
            }

            // While an attack runs nothing below executes, so no new attack starts until
            // FinishAttack clears the flag.
            if (isAttacking)
                return;

            // Example: with a cooldown of 2 and the last attack at 10.0 seconds, nothing starts
            // before Time.time reaches 12.0.
            if (Time.time - lastAttackTime < attackCooldown)
                return;

            // Don't attack when knocked back
            if (knockback != null && knockback.IsKnockedBack)
                return;

            if (detection != null && detection.Player != null)
            {
                 var playerStats = detection.Player.GetComponent<PlayerStats>();
                 if (playerStats != null && playerStats.isDead)
                 {
                     // Player is dead, don't attack
                     return;
                 }
            }

            // Both detection and the box cast must agree; IsPlayerInRange also stores playerTarget
            // when it succeeds.
            if (detection != null && detection.IsPlayerDetected && IsPlayerInRange())
            {
                StartAttack();
            }
        }

        private void MoveTowardsPlayerDuringAttack()
        {
            if (rb == null || playerTarget == null) return;
            
            // Check if player died during attack
            var playerStats = playerTarget.GetComponent<PlayerStats>();
            if (playerStats != null && playerStats.isDead)
            {
                playerTarget = null; // Stop tracking dead player
                return;
            }
            
            // Mathf.Sign returns 1 for zero, so a target directly above or below drives the enemy
            // right.
            float dir = Mathf.Sign(playerTarget.position.x - transform.position.x);
            
            // Just lerp X to our target speed
            Vector2 targetVelocity = new Vector2(dir * attackMoveSpeed, rb.linearVelocity.y);
            // Only x is blended toward the target speed and vertical velocity is kept; at 60
            // frames per second the factor 5 times deltaTime closes about 8% of the gap each
            // frame.
            rb.linearVelocity = Vector2.Lerp(rb.linearVelocity, targetVelocity, Time.deltaTime * 5f);
            
            if (flipper != null)
                flipper.FlipTowards(playerTarget);
        }

        public bool IsPlayerInRange()
        {
            if (detection == null) return false;
            
            Transform target = detection.Player;
            if (target == null) return false;

            Vector2 direction = (target.position - rayOrigin.position).normalized;
            Vector2 boxSize = new Vector2(0.3f, rayHeight);

            // Sweeps a box 0.3 wide and rayHeight tall up to attackRange toward the player,
            // considering only playerLayer colliders; the first hit must also carry the Player
            // tag.
            RaycastHit2D hit = Physics2D.BoxCast(rayOrigin.position, boxSize, 0, direction, attackRange, playerLayer);

            if (hit.collider != null && hit.collider.CompareTag("Player"))
            {
                playerTarget = hit.transform;
                return true;
            }
            return false;
        }

        private void StartAttack()
        {
            isAttacking = true;
            lastAttackTime = Time.time;

            // Lock onto target now
            if (detection != null && detection.Player != null) 
                playerTarget = detection.Player;

            if (anim != null)
                anim.SetMoving(false);
                
            // Disable chase when not moving during attack
            if (!moveDuringAttack && chase != null)
                chase.enabled = false;

            anim?.PlayAnimation("Attack");
        }
        

        /// <summary>
        /// Turns chase back on even when moveDuringAttack kept it enabled throughout the swing.
        /// </summary>
        public void FinishAttack()
        {
            isAttacking = false;
            anim.SetAttacking(false);
            
            // Restore state
            if (chase != null) 
                chase.enabled = true;
            
            playerTarget = null;
        }

        void OnDrawGizmosSelected()
        {
            // Both left and right boxes are drawn because the cast direction follows the player at
            // runtime.
            Gizmos.color = new Color(1f, 0.5f, 0f, 0.4f);
            Vector3 origin = rayOrigin != null ? rayOrigin.position : transform.position;
            DrawRayGizmo(origin, Vector3.right);
            DrawRayGizmo(origin, Vector3.left);
        }

        void DrawRayGizmo(Vector3 origin, Vector3 direction)
        {
            Vector3 end = origin + direction * attackRange;
            // The box is centered halfway between origin and end and is attackRange wide, so a
            // range of 3 covers from the origin to 3 units out at full rayHeight.
            Gizmos.DrawWireCube((origin + end) / 2, new Vector3(attackRange, rayHeight, 0));
        }
    }
}
