/*
 * Wanders the object inside a circle around areaCenterPoint, or around its own position when that
 * is unset, and bounces its direction off the edge. It also flips the sprite toward the player or
 * along its movement. Both flips run before the move in Update, so the movement flip reacts to the
 * step made in the previous frame.
 */
using UnityEngine;

[RequireComponent(typeof(SpriteRenderer))]
public class PatrolBehavior : MonoBehaviour
{
    [Header("Patrol Area")]
    [SerializeField] private Transform areaCenterPoint;
    [SerializeField] private float areaRadius = 5f;
    [SerializeField] private float moveSpeed = 2f;

    [SerializeField] private bool movementEnabled = true;

    [Header("Player")]
    [SerializeField] private Transform player;

    [Header("Flip Settings")]
    [SerializeField] private bool flipByMovement = false;
    [SerializeField] private bool flipByPlayerPosition = true;

    private SpriteRenderer spriteRenderer;
    private Vector3 lastPosition;
    private Vector2 moveDirection;

    /// <summary>
    /// Read on every use, so moving the center point moves the area with it.
    /// </summary>
    private Vector2 AreaCenter =>
        areaCenterPoint != null ? (Vector2)areaCenterPoint.position : (Vector2)transform.position;

    void Start()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();

        lastPosition = transform.position;
        // The starting direction is random and keeps unit length through later reflections.
        moveDirection = Random.insideUnitCircle.normalized;
    }

    void Update()
    {
        if (flipByPlayerPosition)
        {
            HandleFlipByPlayer();
        }

        if (flipByMovement)
        {
            HandleFlipByMovement();
        }

        if (!movementEnabled) return;

        MoveInArea();
    }

    private void MoveInArea()
    {
        Vector2 newPos = (Vector2)transform.position + moveDirection * moveSpeed * Time.deltaTime;

        // Example: center (0,0), radius 5, a step to (5.2,0) moving (1,0) gives an inward normal
        // (-1,0), reflects the direction to (-1,0) and places the object at (5,0) on the rim.
        if (Vector2.Distance(newPos, AreaCenter) > areaRadius)
        {
            Vector2 normalToCenter = (AreaCenter - newPos).normalized;
            moveDirection = Vector2.Reflect(moveDirection, normalToCenter).normalized;
            newPos = AreaCenter + (newPos - AreaCenter).normalized * areaRadius;
        }

        transform.position = newPos;
    }

    private void HandleFlipByPlayer()
    {
        if (player == null) return;

        bool playerIsRight = player.position.x > transform.position.x;

        // flipX is true whenever the player is strictly to the right on x.
        spriteRenderer.flipX = playerIsRight;
    }

    private void HandleFlipByMovement()
    {

        float deltaX = transform.position.x - lastPosition.x;

        // Steps under 0.001 are ignored, so a still object keeps its last facing.
        if (Mathf.Abs(deltaX) > 0.001f)
        {
            spriteRenderer.flipX = deltaX > 0;
        }

        lastPosition = transform.position;
    }

    /// <summary>
    /// Turning movement off leaves both flip modes running.
    /// </summary>
    public void EnableMovement(bool value)
    {
        movementEnabled = value;
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.yellow;

        Vector2 center =
            areaCenterPoint != null
                ? (Vector2)areaCenterPoint.position
                : (Vector2)transform.position;

        Gizmos.DrawWireSphere(center, areaRadius);

        Gizmos.color = Color.green;
        Gizmos.DrawWireSphere(center, 0.2f);
    }
}
