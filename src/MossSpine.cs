/*
 * Drives the moss boss's movement from animation events. It faces the target while idle and
 * performs an impulse jump toward the target. It also sinks with a shake and makes a horizontal
 * underground run steered in FixedUpdate. IsAttacking pauses facing. isWaitingForLanding links the
 * end of a jump to an automatic sink and is cleared by any newer attack so a stale landing wait is
 * dropped.
 */
using UnityEngine;

public class MossSpine : MonoBehaviour
{
    [Header("References")]
    [SerializeField] private Transform target;
    [SerializeField] private Rigidbody2D rb;

    public bool IsAttacking { get; private set; }
    public Rigidbody2D Rb => rb; // 👈 exposer le Rigidbody2D

    [Header("Attack 1 - Jump")]
    [SerializeField] private float horizontalForce = 8f;
    [SerializeField] private float jumpForce = 12f;

    [Header("Underground TG")]
    [SerializeField] private float shakeIntensity = 0.1f;
    [SerializeField] private float shakeSpeed = 30f;
    [SerializeField] private float sinkDepth = 1f;
    [SerializeField] private float sinkDuration = 0.5f;

    [Header("Underground Move")]
    [SerializeField] private float undergSpeed = 8f;
    [Header("GroundCheck")]
    [SerializeField] private Transform groundCheck;
    [SerializeField] private float groundCheckDistance;
    [SerializeField] private LayerMask groundLayer;

    private bool isUndergroundMoving = false;
    private float undergDirection;
    private bool isWaitingForLanding = false;

    private void Awake()
    {
        if (rb == null)
            rb = GetComponent<Rigidbody2D>();
    }

    private void Update()
    {
        if (target == null) return;
        if (IsAttacking) return;

        float dirX = target.position.x - transform.position.x;

        // An exactly equal x keeps the current facing.
        if (dirX != 0f)
            transform.localScale = new Vector3(dirX < 0 ? -1 : 1, 1, 1);
    }

    private void FixedUpdate()
    {
        if (!isUndergroundMoving) return;
        // Vertical velocity is kept so gravity still applies during the run.
        rb.linearVelocity = new Vector2(undergDirection * undergSpeed, rb.linearVelocity.y);
    }

    // Jump
    public void OnJumpStart()
    {
        if (target == null) return;

        IsAttacking = true;
        isWaitingForLanding = false;

        // Mathf.Sign returns 1 for zero, so a target directly above makes the boss jump to the
        // right.
        float dirX = Mathf.Sign(target.position.x - transform.position.x);

        rb.linearVelocity = Vector2.zero;
        rb.AddForce(new Vector2(dirX * horizontalForce, jumpForce), ForceMode2D.Impulse);
    }

    // Certral method for easy upadtes
    public void UndergroundTg()
    {
        StartCoroutine(ShakeAndSinkRoutine());
    }

    private System.Collections.IEnumerator ShakeAndSinkRoutine()
    {
        Vector3 startPos = transform.position;
        Vector3 targetPos = startPos + Vector3.down * sinkDepth;
        float elapsed = 0f;

        while (elapsed < sinkDuration)
        {
            elapsed += Time.deltaTime;
            float t = elapsed / sinkDuration;

            // Shake horizontally while sinking
            float shakeX = Mathf.Sin(Time.time * shakeSpeed) * shakeIntensity * (1f - t);

            // Sink vertically
            float sinkY = Mathf.Lerp(startPos.y, targetPos.y, t);
            

            transform.position = new Vector3(startPos.x + shakeX, sinkY, startPos.z);

            yield return null;
        }

        // This snaps to the exact end point, since the last frame's t can exceed 1.
        transform.position = new Vector3(startPos.x, targetPos.y, startPos.z);
    }

    public void OnUndergMove()
    {
        if (target == null) return;

        isWaitingForLanding = false; 

        IsAttacking = true;
        isUndergroundMoving = true;
        // The direction is fixed when the run starts and does not follow the target during the
        // run.
        undergDirection = Mathf.Sign(target.position.x - transform.position.x);
    }

    public void OnUndergMoveEnd()
    {
        isUndergroundMoving = false;
        IsAttacking = false;
        rb.linearVelocity = Vector2.zero;
    }

    public void OnJumpAttackEnd()
    {
        isWaitingForLanding = true;
        // Clearing IsAttacking lets the boss face the target again while it falls.
        IsAttacking = false;
        StartCoroutine(WaitForLanding());
    }

    private System.Collections.IEnumerator WaitForLanding()
    {
        float timeout = 5f;
        float timer = 0f;

        // Wait until the boss reaches the ground
        while (!IsGrounded() && timer < timeout && isWaitingForLanding)
        {
            timer += Time.deltaTime;
            yield return null;
        }

        // useful to know if I can do UndergroundTg
        if (!isWaitingForLanding) yield break;

        // A timeout still leads to the sink, because the flag is cleared only here.
        isWaitingForLanding = false;
        yield return new WaitForSeconds(0.1f);
        UndergroundTg();
    }

    private bool IsGrounded()
    {
        Vector2 origin = groundCheck != null ? (Vector2)groundCheck.position : (Vector2)transform.position;
        // Grounded means a downward ray of groundCheckDistance from groundCheck, or from the boss
        // itself, hits groundLayer.
        RaycastHit2D hit = Physics2D.Raycast(origin, Vector2.down, groundCheckDistance, groundLayer);
        return hit.collider != null;
    }

    // Only shows in editor
    private void OnDrawGizmosSelected()
    {
        Vector2 origin = groundCheck != null ? (Vector2)groundCheck.position : (Vector2)transform.position;
        Gizmos.color = Color.green;
        Gizmos.DrawLine(origin, origin + Vector2.down * groundCheckDistance);
    }
}
