/*
 * Pushes the character with timed impulses, either away from an enemy or backward after an attack.
 * Each routine sets isKnockedBack so overlapping requests are ignored, and turns the Controller's
 * canMove off so Move and the extra gravity do not overwrite the push. It then waits in scaled
 * time, zeroes horizontal speed and gives control back. Wall rays pick the side for the enemy
 * push.
 */
using UnityEngine;
using System.Collections;

public class Knockback : MonoBehaviour
{
    [Header("Knockback")]
    public float knockbackForceX = 6f;
    public float knockbackForceY = 5f;
    public float knockbackDuration = 0.2f;

    public float wallCheckDistance = 0.6f;

    private Rigidbody2D rb;
    public LayerMask wallLayer;

    private bool isKnockedBack;

    private Controller movement;

    [Header("Attack Recoil")]
    [SerializeField] private float recoilForceX = 3f;
    [SerializeField] private float recoilDuration = 0.08f;

    [SerializeField] private NoraAnimationEvents takeDamageEff;


    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();

        movement = GetComponent<Controller>();
    }

    /// <summary>
    /// The push goes away from the enemy: a player at x 2 and an enemy at x 5 gives -1, to the
    /// left, and equal x gives +1. A wall within wallCheckDistance on that side flips it, and walls
    /// on both sides leave a straight-up push of (0, knockbackForceY).
    /// </summary>
    public void ApplyKnockback(Transform enemy)
    {
        if (isKnockedBack) return;

        int dir = transform.position.x < enemy.position.x ? -1 : 1;
        Vector2 knockDir = new Vector2(dir, 0);

        RaycastHit2D wall = Physics2D.Raycast(transform.position, knockDir, wallCheckDistance, wallLayer);

        if (wall.collider != null)
        {
            knockDir = -knockDir;

            RaycastHit2D wall2 = Physics2D.Raycast(transform.position, knockDir, wallCheckDistance, wallLayer);
            if (wall2.collider != null)
                knockDir = Vector2.up;
        }

        Vector2 force = new Vector2(knockDir.x * knockbackForceX, knockbackForceY);

        StartCoroutine(KnockbackRoutine(force));
    }

    /// <summary>
    /// facingRight true gives -recoilForceX, a push to the left, with no vertical part.
    /// </summary>
    public void ApplyAttackRecoil(bool facingRight)
    {
        if (isKnockedBack) return;

        float dir = facingRight ? -1f : 1f;
        Vector2 force = new Vector2(dir * recoilForceX, 0f);
        StartCoroutine(RecoilRoutine(force));
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.red;
        Vector3 p = transform.position;

        Gizmos.DrawLine(p, p + Vector3.left * wallCheckDistance);
        Gizmos.DrawLine(p, p + Vector3.right * wallCheckDistance);

        Gizmos.color = Color.yellow;
        Gizmos.DrawLine(p, p + Vector3.up * wallCheckDistance);
    }

    /// <summary>
    /// Velocity is zeroed before the impulse so the push does not depend on earlier motion;
    /// WaitForSeconds uses scaled time, so a hitstop lengthens it. ResetJumpBuffer runs last and
    /// sets jumpConsumed back to true, so a jump after the push waits for a release or a landing.
    /// </summary>
    private IEnumerator KnockbackRoutine(Vector2 force)
    {
        isKnockedBack = true;
        
        if (movement != null)
        {
            movement.canMove = false;
            movement.jumpConsumed = true;
            Debug.Log($"[KNOCKBACK] Start - canMove=false, jumpConsumed=true | Time={Time.time:F3}");
            takeDamageEff.PlayTakeDamage1();
            if (movement.walkAnimator != null)
            {
                movement.walkAnimator.Play("NoraTakeDamage", 0, 0f);
            }
        }

        rb.linearVelocity = Vector2.zero;
        rb.AddForce(force, ForceMode2D.Impulse);

        yield return new WaitForSeconds(knockbackDuration);

        rb.linearVelocity = Vector2.zero;
        if (movement != null)
        {
            movement.canMove = true;
            movement.jumpConsumed = false;  // КЛЮЧЕВОЙ ФИКС: после knockback прыжок доступен
            movement.ResetJumpBuffer(); // КЛЮЧЕВОЙ ФИКС: сбрасываем буфер прыжка
            Debug.Log($"[KNOCKBACK] End - canMove=true, jumpConsumed=false | Time={Time.time:F3}");
        }
        isKnockedBack = false;
    }

    /// <summary>
    /// Only x is zeroed, before and after, so a recoil in the air keeps its vertical speed.
    /// </summary>
    private IEnumerator RecoilRoutine(Vector2 force)
    {
        isKnockedBack = true;

        if (movement != null)
        {
            movement.canMove = false;
            movement.jumpConsumed = true;
            Debug.Log($"[KNOCKBACK] Start - canMove=false, jumpConsumed=true | Time={Time.time:F3}");
        }

        // Короткий чистый дашок назад
        rb.linearVelocity = new Vector2(0f, rb.linearVelocity.y);
        rb.AddForce(force, ForceMode2D.Impulse);

        yield return new WaitForSeconds(recoilDuration);

        rb.linearVelocity = new Vector2(0f, rb.linearVelocity.y);
        if (movement != null)
        {
            movement.canMove = true;
            // jumpConsumed остается true, сбросится при приземлении или jumpReleased
            Debug.Log($"[KNOCKBACK] End - canMove=true, jumpConsumed=false | Time={Time.time:F3}");
        }
        isKnockedBack = false;
    }
}
