using UnityEngine;

/// <summary>
/// Ledge and wall probes for a Level 1 ground enemy, in the direction its sprite faces
/// (flipX true means facing positive x, as EnemyBehaviorTry2 and EnemyPatrolMovement set it).
/// </summary>
public class EnemyGroundChecker : MonoBehaviour
{
    [SerializeField] private float wallCheckDistance = 1f;
    [SerializeField] private float groundCheckDistance = 1f;
    [SerializeField] private LayerMask groundLayer;

    private SpriteRenderer sprite;

    private void Awake()
    {
        sprite = GetComponentInChildren<SpriteRenderer>();
    }

    private float FacingDirection => sprite.flipX ? 1f : -1f;

    public bool IsGroundAhead()
    {
        // The probe sits wallCheckDistance ahead of the body in the facing direction and casts
        // down groundCheckDistance.
        Vector2 checkPos = (Vector2)transform.position + new Vector2(FacingDirection * wallCheckDistance, 0);
        RaycastHit2D hit = Physics2D.Raycast(
            checkPos,
            Vector2.down,
            groundCheckDistance,
            groundLayer
        );

        Debug.DrawRay(checkPos, Vector2.down * groundCheckDistance, hit.collider != null ? Color.green : Color.red);

        return hit.collider != null;
    }

    /// <summary>
    /// True when there is ground ahead and no wall within wallCheckDistance in front.
    /// </summary>
    public bool CanMoveForward()
    {
        RaycastHit2D wallHit = Physics2D.Raycast(
            transform.position,
            new Vector2(FacingDirection, 0),
            wallCheckDistance,
            groundLayer
        );

        return wallHit.collider == null && IsGroundAhead();
    }
}
