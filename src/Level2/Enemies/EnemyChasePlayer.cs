/*
 * Each physics step, sets the enemy's horizontal velocity toward the detected player and
 * re-enables EnemyGroundPatrol once the player is no longer detected. Push-back and knockback come
 * first: while either is active the step ends before any velocity is written. Chasing also stops,
 * without re-enabling patrol, when the player is more than maxChaseHeight above or below, or when
 * a ground-layer raycast finds a wall ahead. Facing is handed to EnemyFlipper.
 */
using UnityEngine;

namespace Level2.Enemies
{
    [RequireComponent(typeof(EnemyPlayerDetection))]
    public class EnemyChasePlayer : MonoBehaviour
    {
        [Header("Speed")]
        [SerializeField] private float chaseSpeed = 4f;
        [Header("Ground Check")]
        [SerializeField] private Transform groundCheckPoint;
        [SerializeField] private LayerMask groundLayer;
        [SerializeField] private float groundCheckRadius = 0.2f;

        [SerializeField] private Transform wallCheckPoint;
        [Header("Wall Check")]
        [SerializeField] private bool checkForWalls = true;
        [SerializeField] private float wallCheckDistance = 1f;

        [Header("Height Limit")]
        [SerializeField] private float maxChaseHeight = 3f;

        [Header("References")]
        [SerializeField] private Rigidbody2D rb;
        [SerializeField] private EnemyGroundPatrol enemyGroundPatrol;
        [SerializeField] private EnemyFlipper flipper;
        
        /// <summary>
        /// Fetched from this object in Awake; anim and knockback are optional and null-checked at
        /// each use, while detection is guaranteed by RequireComponent.
        /// </summary>
        private EnemyPlayerDetection detection;
        private EnemyAnimation anim;
        private EnemyKnockBack knockback;

        private void Awake()
        {
            detection = GetComponent<EnemyPlayerDetection>();
            anim = GetComponent<EnemyAnimation>();
            knockback = GetComponent<EnemyKnockBack>();

            if (rb == null)
                rb = GetComponent<Rigidbody2D>();

            if (flipper == null)
                flipper = GetComponent<EnemyFlipper>();

            if (groundCheckPoint == null)
                groundCheckPoint = transform;

            if (wallCheckPoint == null)
                wallCheckPoint = transform;
        }

        private void FixedUpdate()
        {
            if (rb == null) return;

            // Looked up every physics step rather than cached; a disabled EnemyPushBack does not
            // stop chasing.
            var pushBack = GetComponent<EnemyPushBack>();
            if (pushBack != null && pushBack.enabled && pushBack.IsPushing()) return;

            if (knockback != null && knockback.IsKnockedBack)
            {
                anim?.SetMoving(false);
                return;
            }

            if (detection.IsPlayerDetected)
            {
                // enemyGroundPatrol has no fallback lookup and is used without a null check in
                // both branches, so it must be assigned in the inspector.
                enemyGroundPatrol.enabled = false;

                Transform player = detection.Player;
                if (player == null) return;

                // Example: player at y=5 and enemy at y=1 give 4, which exceeds the default 3, so
                // the enemy stops and idles.
                float heightDifference = Mathf.Abs(player.position.y - transform.position.y);
                if (heightDifference > maxChaseHeight)
                {
                    anim?.SetMoving(false);
                    return;
                }

                // Mathf.Sign returns 1 for zero, so a player at exactly the same x is chased to
                // the right.
                float direction = Mathf.Sign(player.position.x - transform.position.x);

                if (checkForWalls && wallCheckPoint != null)
                {
                    // The ray uses groundLayer, so any ground collider within wallCheckDistance in
                    // the chase direction counts as a wall.
                    RaycastHit2D hit = Physics2D.Raycast(
                        wallCheckPoint.position,
                        Vector2.right * direction,
                        wallCheckDistance,
                        groundLayer
                    );

                    if (hit.collider != null)
                    {
                        anim?.SetMoving(false);
                        return;
                    }
                }

                // Only x is set; the current vertical velocity is kept so gravity and falls carry
                // on.
                rb.linearVelocity = new Vector2(direction * chaseSpeed, rb.linearVelocity.y);
                anim?.SetMoving(true);

                if (flipper != null)
                {
                    flipper.FlipTowards(player);
                }
            }
            else
            {
                enemyGroundPatrol.enabled = true;
            }
        }

        /// <summary>
        /// The wall ray is drawn to both sides so either chase direction can be checked in the
        /// editor.
        /// </summary>
        private void OnDrawGizmosSelected()
        {
            if (groundCheckPoint != null)
            {
                Gizmos.color = Color.green;
                Gizmos.DrawWireSphere(groundCheckPoint.position, groundCheckRadius);
            }

            if (wallCheckPoint != null)
            {
                Gizmos.color = Color.red;
                Gizmos.DrawLine(wallCheckPoint.position, wallCheckPoint.position + Vector3.right * wallCheckDistance);
                Gizmos.DrawLine(wallCheckPoint.position, wallCheckPoint.position + Vector3.left * wallCheckDistance);
            }
        }
    }
}
