/*
 * Walks a ground enemy left or right by setting horizontal velocity while keeping the vertical
 * velocity, reversing after random intervals. Beyond maxDistanceFromSpawn it walks back toward the
 * spawn x. If it has not come within 1 unit after returnTimeout seconds, it adopts its current
 * position as the new spawn. An active knockback pauses all of this, and EnemyFlipper turns the
 * sprite from the resulting velocity.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemyGroundPatrol : MonoBehaviour
    {
        [Header("Patrol Settings")]
        [SerializeField] private float patrolRadius = 5f;
        [SerializeField] private float patrolSpeed = 2f;
        [SerializeField] private float minDirectionChangeTime = 1f;
        [SerializeField] private float maxDirectionChangeTime = 4f;
        [SerializeField] private float wallCheckDistance = 1f;
        [SerializeField] private float groundCheckDistance = 1f;

        [Header("Return to Spawn")]
        [SerializeField] private float maxDistanceFromSpawn = 15f;
        /// <summary>
        /// Seconds allowed for a return before the spawn point is moved to wherever the enemy
        /// stands.
        /// </summary>
        [SerializeField] private float returnTimeout = 5f;

        [Header("Wall/Ground Check")]
        [SerializeField] private Transform wallCheckPoint;
        [SerializeField] private Transform groundCheckPoint;
        [SerializeField] private LayerMask groundLayer;

        [Header("References")]
        [SerializeField] private Rigidbody2D rb;
        [SerializeField] private EnemyAnimation anim;
        [SerializeField] private EnemyFlipper flipper;

        private Vector3 spawnPosition;
        /// <summary>
        /// Always +1 or -1: it is only ever negated or set from Mathf.Sign.
        /// </summary>
        private float currentDirection = 1f;
        private EnemyKnockBack knockback;
        private float directionChangeTimer;
        private float nextChangeTime;
        private bool isReturningToSpawn;
        private float returnTimer;

        private void Awake()
        {
            if (rb == null)
                rb = GetComponent<Rigidbody2D>();

            if (anim == null)
                anim = GetComponent<EnemyAnimation>();

            if (wallCheckPoint == null)
                wallCheckPoint = transform;

            if (groundCheckPoint == null)
                groundCheckPoint = transform;

            if (flipper == null)
                flipper = GetComponent<EnemyFlipper>();

            knockback = GetComponent<EnemyKnockBack>();

            spawnPosition = transform.position;
            SetRandomChangeTime();
        }

        private void Update()
        {
            if (knockback != null && knockback.IsKnockbackActive)
                return;

            float distanceFromSpawn = Vector2.Distance(transform.position, spawnPosition);

            if (distanceFromSpawn > maxDistanceFromSpawn && !isReturningToSpawn)
            {
                isReturningToSpawn = true;
                // The timeout clock starts fresh at the start of each return.
                returnTimer = 0f;
            }

            if (isReturningToSpawn)
            {
                returnTimer += Time.deltaTime;

                // The timeout is checked before arrival; at speed 2 a 5-second return covers about
                // 10 units, so a blocked enemy is re-anchored instead of pushing forever.
                if (returnTimer >= returnTimeout)
                {
                    spawnPosition = transform.position;
                    isReturningToSpawn = false;
                    SetRandomChangeTime();
                }
                else if (distanceFromSpawn < 1f)
                {
                    isReturningToSpawn = false;
                    SetRandomChangeTime();
                }
                else
                {
                    // Mathf.Sign returns 1 for zero, so standing exactly at the spawn x walks
                    // right.
                    currentDirection = Mathf.Sign(spawnPosition.x - transform.position.x);
                }
            }
            else
            {
                // This timer is not advanced during a return and is not reset after one, so the
                // first reversal afterwards can come early.
                directionChangeTimer += Time.deltaTime;
                if (directionChangeTimer >= nextChangeTime)
                {
                    ChangeDirection();
                }
            }

            // Keeping the current y velocity lets gravity and falling still act on the body.
            rb.linearVelocity = new Vector2(currentDirection * patrolSpeed, rb.linearVelocity.y);
            anim?.SetMoving(true);

            if (flipper != null)
            {
                // Facing follows the actual velocity, subject to the flipper's cooldown.
                flipper.FlipByVelocity(rb.linearVelocity);
            }
        }

        private void ChangeDirection()
        {
            currentDirection *= -1f;
            directionChangeTimer = 0f;
            SetRandomChangeTime();
        }

        private void SetRandomChangeTime()
        {
            nextChangeTime = Random.Range(minDirectionChangeTime, maxDirectionChangeTime);
        }

        private bool IsGroundAhead()
        {
            if (groundCheckPoint == null)
                return true;

            // The probe starts from the enemy's position, not from groundCheckPoint, shifted
            // wallCheckDistance in the walking direction, and casts downward; a null
            // groundCheckPoint skips the cast and reports ground.
            Vector2 checkPos = (Vector2)transform.position + new Vector2(currentDirection * wallCheckDistance, 0);
            RaycastHit2D hit = Physics2D.Raycast(
                checkPos,
                Vector2.down,
                groundCheckDistance,
                groundLayer
            );

            // The ray is drawn green on a hit and red on a miss, visible in the Scene view.
            Debug.DrawRay(checkPos, Vector2.down * groundCheckDistance, hit.collider != null ? Color.green : Color.red);

            return hit.collider != null;
        }

        private void OnDrawGizmosSelected()
        {
            Gizmos.color = new Color(0f, 0f, 1f, 0.2f);
            Gizmos.DrawWireSphere(spawnPosition != Vector3.zero ? spawnPosition : transform.position, patrolRadius);

            Gizmos.color = Color.blue;
            Gizmos.DrawWireSphere(spawnPosition != Vector3.zero ? spawnPosition : transform.position, 0.3f);

            Gizmos.color = new Color(1f, 0f, 0f, 0.3f);
            Gizmos.DrawWireSphere(spawnPosition != Vector3.zero ? spawnPosition : transform.position, maxDistanceFromSpawn);

            if (wallCheckPoint != null)
            {
                Gizmos.color = Color.red;
                // Outside play mode there is no walking direction yet, so the gizmo points right.
                Vector3 dir = Application.isPlaying ? new Vector3(currentDirection, 0, 0) : Vector3.right;
                Gizmos.DrawLine(wallCheckPoint.position, wallCheckPoint.position + dir * wallCheckDistance);
            }

            if (groundCheckPoint != null)
            {
                Gizmos.color = Color.green;
                Vector3 checkPos = groundCheckPoint.position + (Application.isPlaying ? new Vector3(currentDirection * wallCheckDistance, 0, 0) : Vector3.right * wallCheckDistance);
                Gizmos.DrawLine(checkPos, checkPos + Vector3.down * groundCheckDistance);
            }
        }
    }
}
