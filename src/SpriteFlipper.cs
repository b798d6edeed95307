/*
 * Turns an object to face the way it moves in 2D, either by mirroring its sprite or by rotating
 * its transform. Update measures movement from the last recorded position and, past a small
 * threshold, stores a normalized direction and applies it. SetDirection does the same for a
 * direction given by a caller. UpdateRotation reapplies the stored direction while the last check
 * counted as moving.
 */
using UnityEngine;

public class SpriteFlipper : MonoBehaviour
{
    [Header("General Settings")]
    [SerializeField] private RotationMode rotationMode = RotationMode.Rotate;
    [SerializeField] private bool ignoreYAxis = true;
    [SerializeField] private bool rotateZ = true;
    [SerializeField] private float rotationSpeed = 360f;

    [Header("Flip Settings")]
    [SerializeField] private SpriteRenderer spriteRenderer;

    [Header("Rotate Settings")]
    [SerializeField] private bool rotateX = false;
    [SerializeField] private bool rotateY = false;
    [SerializeField] private float angleOffsetX = 0f;
    [SerializeField] private float angleOffsetY = 0f;
    [SerializeField] private float angleOffsetZ = 0f;

    [Header("Smooth Settings")]
    [SerializeField] private bool smoothRotation = false;

    public enum RotationMode
    {
        Flip,      // Отражение спрайта
        Rotate     // Поворот по траектории
    }

    private Vector3 lastPosition;
    private Vector2 moveDirection;
    /// <summary>
    /// Any Update frame below the threshold clears this, including one right after SetDirection,
    /// and UpdateRotation then does nothing.
    /// </summary>
    private bool wasMoving;

    void Start()
    {
        // Starting from the current position keeps the first frame from reading the object's
        // placement as movement.
        lastPosition = transform.position;

        if (spriteRenderer == null)
        {
            spriteRenderer = GetComponent<SpriteRenderer>();
        }
    }

    /// <summary>
    /// Direction comes from the change in position since the facing last followed movement. Moves
    /// that add up to a sqrMagnitude at or below 0.001, about 0.032 units, are treated as standing
    /// still, and the last facing is kept; slow movement turns it once it has covered that much.
    /// </summary>
    void Update()
    {
        Vector3 currentPosition = transform.position;
        Vector3 movement = currentPosition - lastPosition;

        if (ignoreYAxis)
        {
            // With Y ignored, the direction is always (1, 0) or (-1, 0), so only horizontal
            // movement turns the object.
            movement.y = 0;
        }

        if (movement.sqrMagnitude > 0.001f)
        {
            moveDirection = new Vector2(movement.x, movement.y).normalized;
            wasMoving = true;

            switch (rotationMode)
            {
                case RotationMode.Flip:
                    HandleFlip();
                    break;
                case RotationMode.Rotate:
                    HandleRotate();
                    break;
            }

            lastPosition = transform.position;
        }
        else
        {
            wasMoving = false;
        }
    }

    private void HandleFlip()
    {
        if (spriteRenderer == null) return;

        // Horizontal parts within ±0.01, such as straight vertical movement, keep the current
        // flip.
        if (moveDirection.x < -0.01f)
        {
            spriteRenderer.flipX = true;
        }
        else if (moveDirection.x > 0.01f)
        {
            spriteRenderer.flipX = false;
        }
    }

    private void HandleRotate()
    {
        float targetAngle;

        if (ignoreYAxis)
        {
            // With Y ignored only two facings exist: 0 for rightward or no horizontal movement,
            // and 180 for leftward.
            targetAngle = moveDirection.x >= 0 ? 0 : 180;
        }
        else
        {
            // Atan2 gives degrees from the +X axis: moving up gives 90, and moving down-left gives
            // -135.
            targetAngle = Mathf.Atan2(moveDirection.y, moveDirection.x) * Mathf.Rad2Deg;
        }

        // Axes that are not rotated keep their current Euler angle; offsets are added only to
        // rotated axes.
        float finalAngleX = rotateX ? targetAngle + angleOffsetX : transform.eulerAngles.x;
        float finalAngleY = rotateY ? targetAngle + angleOffsetY : transform.eulerAngles.y;
        float finalAngleZ = rotateZ ? targetAngle + angleOffsetZ : transform.eulerAngles.z;

        Quaternion targetRotation = Quaternion.Euler(finalAngleX, finalAngleY, finalAngleZ);

        if (smoothRotation)
        {
            // RotateTowards turns at most rotationSpeed degrees per second, which is 6 degrees per
            // frame at 360 and 60 frames per second; it advances only on frames where this method
            // runs.
            transform.rotation = Quaternion.RotateTowards(
                transform.rotation,
                targetRotation,
                rotationSpeed * Time.deltaTime
            );
        }
        else
        {
            transform.rotation = targetRotation;
        }
    }

    /// <summary>
    /// Reapplies the stored direction only when the last Update or SetDirection left wasMoving set;
    /// after a still frame it does nothing.
    /// </summary>
    public void UpdateRotation()
    {
        if (wasMoving)
        {
            switch (rotationMode)
            {
                case RotationMode.Flip:
                    HandleFlip();
                    break;
                case RotationMode.Rotate:
                    HandleRotate();
                    break;
            }
        }
    }

    public void SetDirection(Vector2 direction)
    {
        // Directions with squared length at or below 0.001 are ignored and the previous facing is
        // kept. ignoreYAxis is not applied to the given direction, though HandleRotate still snaps
        // to 0 or 180 when it is set.
        if (direction.sqrMagnitude > 0.001f)
        {
            moveDirection = direction.normalized;
            wasMoving = true;

            switch (rotationMode)
            {
                case RotationMode.Flip:
                    HandleFlip();
                    break;
                case RotationMode.Rotate:
                    HandleRotate();
                    break;
            }
        }
    }

    private void OnDrawGizmosSelected()
    {
        // Drawn only in play mode, when moveDirection has been set by movement.
        if (!Application.isPlaying) return;

        Gizmos.color = Color.green;
        Gizmos.DrawRay(transform.position, moveDirection * 2);

        Gizmos.color = Color.blue;
        Gizmos.DrawRay(transform.position, transform.right * 1.5f);

        if (rotationMode == RotationMode.Rotate)
        {
            Gizmos.color = Color.red;
            Gizmos.DrawRay(transform.position, transform.up * 1);
        }

        if (ignoreYAxis)
        {
            Gizmos.color = new Color(1, 0.5f, 0, 0.5f);
            Gizmos.DrawLine(
                transform.position + Vector3.left * 2,
                transform.position + Vector3.right * 2
            );
        }
    }
}
