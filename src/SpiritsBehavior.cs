/*
 * Moves a spirit sprite through its patrol points in a loop and flips it horizontally, either to
 * face the player or to follow its direction of travel. Flipping runs even when movement is
 * disabled. If both flip modes are on, the movement flip runs second and overrides the player flip
 * whenever the spirit has moved.
 */
using UnityEngine;

[RequireComponent(typeof(SpriteRenderer))]
public class SpiritsBehavior : MonoBehaviour
{
    [Header("Patrol")]
    [SerializeField] private Transform[] patrolPoints;
    [SerializeField] private float moveSpeed = 2f;
    [SerializeField] private float pointReachDistance = 0.1f;

    [SerializeField] private bool movementEnabled = true;

    [Header("Player")]
    [SerializeField] private Transform player;
    [Header("Flip Settings")]
    [SerializeField] private bool flipByPlayerPosition = true;
    [SerializeField] private bool flipByMovement = false;

    private Vector3 lastPosition;

    private SpriteRenderer spriteRenderer;
    private int currentPoint = 0;

    void Start()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
        lastPosition = transform.position;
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

        // Movement stops here, but flipping has already been applied this frame.
        if (!movementEnabled || patrolPoints.Length == 0)
            return;

        MoveToPoint();
    }

    void MoveToPoint()
    {
        Transform target = patrolPoints[currentPoint];

        // Движение
        transform.position = Vector2.MoveTowards(
            transform.position,
            target.position,
            moveSpeed * Time.deltaTime
        );

        // Проверка достижения точки
        float distance = Vector2.Distance(transform.position, target.position);
        // Within pointReachDistance the index advances and wraps, so three points are visited 0,
        // 1, 2, 0 and so on.
        if (distance <= pointReachDistance)
        {
            currentPoint++;

            if (currentPoint >= patrolPoints.Length)
                currentPoint = 0;
        }
    }

    void HandleFlipByPlayer()
    {
        if (player == null) return;
        // flipX becomes true when the player is to the right of the spirit.
        spriteRenderer.flipX = player.position.x > transform.position.x;
    }

    void HandleFlipByMovement()
    {
        // This runs before MoveToPoint, so the delta reflects the previous frame's movement. The
        // 0.001 threshold keeps the last facing while the spirit stands still.
        float deltaX = transform.position.x - lastPosition.x;

        if (Mathf.Abs(deltaX) > 0.001f)
        {
            spriteRenderer.flipX = deltaX > 0;
        }

        lastPosition = transform.position;
    }

    /// <summary>
    /// This switches only the patrol movement; flipping continues.
    /// </summary>
    public void EnableMovement(bool value)
    {
        movementEnabled = value;
    }
}
