/*
 * Moves a flying enemy by writing its rigidbody velocity every frame along a unit-length heading
 * at patrolSpeed. While wandering, it picks a new random heading when a random timer runs out or
 * when a raycast on the ground layer finds something within wallCheckDistance ahead. Once it is
 * farther than maxDistanceFromSpawn from where it woke, it flies straight back until within 1
 * unit, then resumes wandering. An active knockback pauses all of this, and EnemyFlipper turns the
 * sprite to match horizontal motion.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemyFlyingPatrol : MonoBehaviour
    {
        [Header("Patrol Settings")]
        [SerializeField] private float patrolRadius = 5f;
        [SerializeField] private float patrolSpeed = 2f;
        [SerializeField] private float minDirectionChangeTime = 1f;
        [SerializeField] private float maxDirectionChangeTime = 3f;
        [SerializeField] private float wallCheckDistance = 1f;

        [Header("Return to Spawn")]
        [SerializeField] private float maxDistanceFromSpawn = 15f;

        [Header("Wall/Ceiling Check")]
        [SerializeField] private Transform wallCheckPoint;
        [SerializeField] private LayerMask groundLayer;

        [Header("References")]
        [SerializeField] private Rigidbody2D rb;
        [SerializeField] private EnemyAnimation anim;
        [SerializeField] private EnemyFlipper flipper;

        private Vector3 spawnPosition;
        private Vector2 currentDirection = Vector2.right;
        /// <summary>
        /// Seconds elapsed since the last heading change; compared against nextChangeTime.
        /// </summary>
        private float directionChangeTimer;
        private float nextChangeTime;
        private bool isReturningToSpawn;
        private EnemyKnockBack knockback;

        private void Awake()
        {
            if (rb == null)
                rb = GetComponent<Rigidbody2D>();
            
            if (anim == null)
                anim = GetComponent<EnemyAnimation>();
            
            if (wallCheckPoint == null)
                wallCheckPoint = transform;
            
            if (flipper == null)
                flipper = GetComponent<EnemyFlipper>();

            knockback = GetComponent<EnemyKnockBack>();

            // The spawn point is captured once in Awake as a world position.
            spawnPosition = transform.position;
            SetRandomChangeTime();
        }

        private void Update()
        {
            // During knockback nothing writes the velocity, so the knockback impulse is not
            // overwritten.
            if (knockback != null && knockback.IsKnockbackActive)
                return;

            float distanceFromSpawn = Vector2.Distance(transform.position, spawnPosition);

            if (distanceFromSpawn > maxDistanceFromSpawn && !isReturningToSpawn)
            {
                isReturningToSpawn = true;
            }

            // Return starts beyond maxDistanceFromSpawn (15 by default) and ends under 1 unit, so
            // the enemy does not toggle between the two states at the boundary.
            if (isReturningToSpawn && distanceFromSpawn < 1f)
            {
                isReturningToSpawn = false;
                SetRandomChangeTime();
            }

            if (isReturningToSpawn)
            {
                // The heading is normalised so the return flight uses the same patrolSpeed as
                // wandering.
                currentDirection = (spawnPosition - transform.position).normalized;
            }
            else
            {
                directionChangeTimer += Time.deltaTime;
                if (directionChangeTimer >= nextChangeTime)
                {
                    ChangeDirection();
                }

                // The new heading is random, not the reverse, so it may face another obstacle; it
                // is checked again next frame.
                if (IsWallInDirection(currentDirection))
                {
                    ChangeDirection();
                }
            }

            // Velocity is replaced every frame, so outside knockback any other force on the body
            // is cancelled.
            rb.linearVelocity = currentDirection * patrolSpeed;
            anim?.SetMoving(true);
            
            // Steep vertical headings with |x| ≤ 0.1 leave the facing unchanged.
            if (flipper != null && Mathf.Abs(currentDirection.x) > 0.1f)
            {
                flipper.FlipByVelocity(new Vector2(currentDirection.x, 0f));
            }
        }

        private void ChangeDirection()
        {
            // A uniform angle in degrees gives a heading of length 1 from cosine and sine, so the
            // result is already unit length.
            float angle = Random.Range(0f, 360f);
            currentDirection = new Vector2(
                Mathf.Cos(angle * Mathf.Deg2Rad),
                Mathf.Sin(angle * Mathf.Deg2Rad)
            ).normalized;

            directionChangeTimer = 0f;
            SetRandomChangeTime();
        }

        private void SetRandomChangeTime()
        {
            nextChangeTime = Random.Range(minDirectionChangeTime, maxDirectionChangeTime);
        }

        private bool IsWallInDirection(Vector2 direction)
        {
            if (wallCheckPoint == null)
                return false;
            
            // The ray starts at wallCheckPoint, which falls back to the enemy's own transform in
            // Awake.
            RaycastHit2D hit = Physics2D.Raycast(
                wallCheckPoint.position,
                direction,
                wallCheckDistance,
                groundLayer
            );
            
            return hit.collider != null;
        }

        private void OnDrawGizmosSelected()
        {
            Gizmos.color = new Color(0f, 0f, 1f, 0.2f);
            // spawnPosition is zero before play, so the gizmos fall back to the current position;
            // a spawn exactly at the world origin falls back the same way.
            Gizmos.DrawWireSphere(spawnPosition != Vector3.zero ? spawnPosition : transform.position, patrolRadius);

            Gizmos.color = Color.blue;
            Gizmos.DrawWireSphere(spawnPosition != Vector3.zero ? spawnPosition : transform.position, 0.3f);

            Gizmos.color = new Color(1f, 0f, 0f, 0.3f);
            Gizmos.DrawWireSphere(spawnPosition != Vector3.zero ? spawnPosition : transform.position, maxDistanceFromSpawn);

            if (wallCheckPoint != null)
            {
                Gizmos.color = Color.red;
                Gizmos.DrawLine(wallCheckPoint.position, wallCheckPoint.position + (Vector3)Vector2.right * wallCheckDistance);
                Gizmos.DrawLine(wallCheckPoint.position, wallCheckPoint.position + (Vector3)Vector2.left * wallCheckDistance);
                Gizmos.DrawLine(wallCheckPoint.position, wallCheckPoint.position + (Vector3)Vector2.up * wallCheckDistance);
                Gizmos.DrawLine(wallCheckPoint.position, wallCheckPoint.position + (Vector3)Vector2.down * wallCheckDistance);
            }
        }
    }
}
