/*
 * Moves a flying enemy by setting its Rigidbody2D velocity on each physics step. When a player is
 * detected it heads toward the player stored by EnemyPlayerDetection; otherwise it bounces inside
 * a rectangular area or heads back to the area's centre. FixedUpdate first gives way to knockback
 * and death, then picks one of ChasePlayer, PatrolArea and ReturnToArea for that step. While
 * chasing, it steers around geometry on groundLayer with a fan of raycasts, and the result is
 * cached and refreshed only every pathfindingUpdateRate seconds. Awake switches gravity off so the
 * set velocity is not pulled down between steps.
 */
using UnityEngine;

namespace Level2.Enemies
{
    [RequireComponent(typeof(EnemyPlayerDetection))]
    public class FlyingEnemyChase : MonoBehaviour
    {
        [Header("References")]
        [SerializeField] private Rigidbody2D rb;

        [SerializeField] private FlyingEnemySuicideAttack suicideAttack;

        [SerializeField] private EnemyFlipper flipper;

        [Header("Ground/Wall Detection")]
        [SerializeField] private LayerMask groundLayer;

        [Header("Patrol Area (Square)")]
        [SerializeField] private Transform areaCenterPoint;

        /// <summary>
        /// This is the full width and height, and each bound lies half of it from AreaCenter, so
        /// the default reaches 5 units sideways and 3 units up and down.
        /// </summary>
        [SerializeField] private Vector2 areaSize = new Vector2(10f, 6f);
        [SerializeField] private Color areaColor = new Color(1f, 1f, 0f, 0.3f);

        [Header("Chase Settings")]
        public float chaseSpeed = 4f;

        [SerializeField] private float obstacleAvoidanceForce = 3f;
        [SerializeField] private float pathfindingUpdateRate = 0.5f;
        [SerializeField] private float obstacleCheckDistance = 1.5f;
        /// <summary>
        /// The rays are spread evenly over a full turn, starting along +x, so 8 rays are 45 degrees
        /// apart.
        /// </summary>
        [SerializeField] private int rayCount = 8;

        [Header("Height Limit")]
        [SerializeField] private bool useHeightLimit = true;

        [SerializeField] private float maxChaseHeight = 5f;

        private EnemyPlayerDetection detection;
        private EnemyAnimation anim;
        private EnemyKnockBack knockback;
        private EnemyHealth health;

        private Vector2 moveDirection;
        private Vector2 avoidanceDirection;
        private float lastPathfindingUpdate;


        /// <summary>
        /// With no center point the area is centred on the enemy's own position, so the area moves
        /// along with the enemy.
        /// </summary>
        private Vector2 AreaCenter
        {
            get
            {
                if (areaCenterPoint != null)
                    return areaCenterPoint.position;
                return transform.position;
            }
        }

        private float MinX => AreaCenter.x - areaSize.x / 2f;
        private float MaxX => AreaCenter.x + areaSize.x / 2f;
        private float MinY => AreaCenter.y - areaSize.y / 2f;
        private float MaxY => AreaCenter.y + areaSize.y / 2f;

        private void Awake()
        {
            health = GetComponent<EnemyHealth>();

            detection = GetComponent<EnemyPlayerDetection>();
            anim = GetComponent<EnemyAnimation>();
            knockback = GetComponent<EnemyKnockBack>();

            if (rb == null)
                rb = GetComponent<Rigidbody2D>();
            if (flipper == null)
                flipper = GetComponent<EnemyFlipper>();

            if (rb != null)
                rb.gravityScale = 0f;

            // A random unit vector gives each enemy its own starting patrol heading.
            moveDirection = Random.insideUnitCircle.normalized;
        }

        private void FixedUpdate()
        {
            if (rb == null)
                return;

            // During knockback the velocity is left as it is, and only the moving animation is
            // cleared.
            if (knockback != null && knockback.IsKnockedBack)
            {
                anim?.SetMoving(false);
                return;
            }

            if (health != null && health.IsDead)
                return;

            if (detection.IsPlayerDetected)
            {
                ChasePlayer();
            }
            else
            {
                // The 2-unit margin gives slack around the area, so an enemy just outside its edge
                // keeps patrolling instead of being pulled to the centre.
                if (!IsInExtendedArea())
                {
                    ReturnToArea();
                }
                else
                {
                    PatrolArea();
                }
            }
        }

        private void ChasePlayer()
        {
            Transform target = detection.Player;

            if (target == null)
                return;

            if (useHeightLimit)
            {
                float heightDiff = Mathf.Abs(target.position.y - transform.position.y);
                // A player more than maxChaseHeight above or below is not followed, and the enemy
                // heads for the area centre on that step instead.
                if (heightDiff > maxChaseHeight)
                {
                    ReturnToArea();
                    return;
                }
            }

            Vector2 toTarget = (target.position - transform.position).normalized;

            // Between refreshes the last avoidanceDirection is reused, so the steering can lag the
            // geometry by up to pathfindingUpdateRate seconds.
            if (Time.time - lastPathfindingUpdate >= pathfindingUpdateRate)
            {
                lastPathfindingUpdate = Time.time;
                CalculateAvoidance(target.position);
            }

            // Example: toTarget (1,0) plus an avoidance of (0,1) scaled by 3 gives (1,3), which
            // normalizes to about (0.32, 0.95), so a nearby wall outweighs the pull toward the
            // player.
            Vector2 finalDirection = (toTarget + avoidanceDirection * obstacleAvoidanceForce).normalized;

            rb.linearVelocity = finalDirection * chaseSpeed;

            anim?.SetMoving(true);

            flipper.FlipTowards(target);
        }

        private void CalculateAvoidance(Vector2 targetPosition)
        {
            avoidanceDirection = Vector2.zero;
            int hits = 0;

            for (int i = 0; i < rayCount; i++)
            {
                float angle = i * (360f / rayCount) * Mathf.Deg2Rad;
                Vector2 direction = new Vector2(Mathf.Cos(angle), Mathf.Sin(angle));

                RaycastHit2D hit = Physics2D.Raycast(transform.position, direction, obstacleCheckDistance, groundLayer);

                if (hit.collider != null)
                {
                    float distance = hit.distance;
                    // Closer hits weigh more. A hit at 0.3 with a 1.5 check distance weighs 0.8,
                    // and a hit near the end of the ray weighs almost 0.
                    float weight = 1f - (distance / obstacleCheckDistance);

                    Vector2 oppositeDir = -direction;

                    // Obstacles on the player's side push back four times as hard as those behind,
                    // 2 against 0.5.
                    if (Vector2.Dot(direction, (targetPosition - (Vector2)transform.position).normalized) > 0)
                    {
                        avoidanceDirection += oppositeDir * weight * 2f;
                    }
                    else
                    {
                        avoidanceDirection += oppositeDir * weight * 0.5f;
                    }

                    hits++;
                }

                Debug.DrawRay(transform.position, direction * obstacleCheckDistance,
                    hit.collider != null ? Color.red : Color.green,
                    pathfindingUpdateRate);
            }

            // The sum is normalized only when something was hit. With no hits the avoidance stays
            // zero and the chase heads straight at the player.
            if (hits > 0)
            {
                avoidanceDirection.Normalize();
            }
        }

        private void PatrolArea()
        {
            // Looks one physics step ahead at half the chase speed, which is the same speed the
            // velocity below is set to.
            Vector2 predictedPosition = (Vector2)transform.position + moveDirection * chaseSpeed * 0.5f * Time.fixedDeltaTime;

            if (!IsInArea(predictedPosition))
            {
                // Only an axis that crosses a bound is flipped, so reaching a side edge reverses x
                // and keeps y.
                ReflectFromBoundary(predictedPosition);

                predictedPosition = ClampToArea(predictedPosition);
            }

            rb.linearVelocity = moveDirection * chaseSpeed * 0.5f;

            anim?.SetMoving(true);
        }

        private bool IsInArea(Vector2 position)
        {
            return position.x >= MinX && position.x <= MaxX &&
                   position.y >= MinY && position.y <= MaxY;
        }

        private bool IsInExtendedArea()
        {
            float extensionMargin = 2f;
            Vector2 currentPos = transform.position;
            return currentPos.x >= MinX - extensionMargin && currentPos.x <= MaxX + extensionMargin &&
                   currentPos.y >= MinY - extensionMargin && currentPos.y <= MaxY + extensionMargin;
        }

        private Vector2 ClampToArea(Vector2 position)
        {
            float clampedX = Mathf.Clamp(position.x, MinX, MaxX);
            float clampedY = Mathf.Clamp(position.y, MinY, MaxY);
            return new Vector2(clampedX, clampedY);
        }

        private void ReflectFromBoundary(Vector2 newPosition)
        {
            if (newPosition.x < MinX || newPosition.x > MaxX)
            {
                moveDirection.x = -moveDirection.x;
            }
            if (newPosition.y < MinY || newPosition.y > MaxY)
            {
                moveDirection.y = -moveDirection.y;
            }
            moveDirection.Normalize();
        }

        private void ReturnToArea()
        {
            // Moves at full chase speed straight toward the centre, with no obstacle avoidance.
            Vector2 directionToCenter = (AreaCenter - (Vector2)transform.position).normalized;
            rb.linearVelocity = directionToCenter * chaseSpeed;
            anim?.SetMoving(true);
        }

        public bool IsPositionInArea(Vector2 position)
        {
            return IsInArea(position);
        }

        public Vector2 GetRandomPositionInArea()
        {
            // Inset 0.5 from each edge. A 10 by 6 area centred at the origin gives x from -4.5 to
            // 4.5 and y from -2.5 to 2.5.
            float x = Random.Range(MinX + 0.5f, MaxX - 0.5f);
            float y = Random.Range(MinY + 0.5f, MaxY - 0.5f);
            return new Vector2(x, y);
        }

        private void OnDrawGizmosSelected()
        {
            DrawAreaGizmo();

            if (Application.isPlaying)
            {
                DrawDetectionRays();
            }
        }

        private void DrawAreaGizmo()
        {
            Vector2 center = areaCenterPoint != null ? areaCenterPoint.position : transform.position;

            Gizmos.color = areaColor;
            Vector3 size = new Vector3(areaSize.x, areaSize.y, 0);
            Gizmos.DrawCube(center, size);

            Gizmos.color = Color.yellow;
            Gizmos.DrawWireCube(center, size);

            Gizmos.color = new Color(1f, 0.5f, 0f, 0.2f);
            // Adding 4 matches the 2-unit margin on each side that IsInExtendedArea uses.
            Vector3 extendedSize = new Vector3(areaSize.x + 4f, areaSize.y + 4f, 0);
            Gizmos.DrawWireCube(center, extendedSize);

            Gizmos.color = Color.green;
            Gizmos.DrawWireSphere(center, 0.2f);
        }

        private void DrawDetectionRays()
        {
            Gizmos.color = Color.cyan;
            for (int i = 0; i < rayCount; i++)
            {
                float angle = i * (360f / rayCount) * Mathf.Deg2Rad;
                Vector2 direction = new Vector2(Mathf.Cos(angle), Mathf.Sin(angle));
                Gizmos.DrawRay(transform.position, direction * obstacleCheckDistance);
            }
        }
    }
}
