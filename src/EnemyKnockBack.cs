/*
 * Pushes this enemy's Rigidbody2D away from a source point with an impulse, then flags it as
 * knocked back for enemyKnockBackDelay seconds. ApplyKnockback pushes away from the player, whose
 * transform is found by tag on first use and cached. ApplyExplosionKnockback takes an explicit
 * point and uses a weaker default force.
 */
using System.Collections;
using UnityEngine;

public class EnemyKnockBack : MonoBehaviour
{
    [Header("Knockback Forces")]
    public float knockbackForce = 10f;
    public float explosionKnockbackForce = 3f;
    public float enemyKnockBackDelay = 2f;

    private Rigidbody2D rb;

    private bool enemyKnockedBack;
    private Transform player;

    public bool IsKnockedBack => enemyKnockedBack;

    public bool IsKnockbackActive { get; private set; }


    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();

        // Zero or negative Inspector values fall back to the defaults of 10 and 3.
        if (knockbackForce <= 0f)
        {
            knockbackForce = 10f;
        }

        if (explosionKnockbackForce <= 0f)
        {
            explosionKnockbackForce = 3f;
        }

    }

    public void ApplyKnockback()
    {
        if (player == null)
        {
            GameObject p = GameObject.FindGameObjectWithTag("Player");
            if (p != null) player = p.transform;
            else return;
        }

        ApplyKnockbackForce(knockbackForce, player.position);

    }

    public void ApplyExplosionKnockback(Vector2 explosionPosition)
    {
        ApplyKnockbackForce(explosionKnockbackForce, explosionPosition);
    }

    private void ApplyKnockbackForce(float force, Vector2 sourcePosition)
    {
        if (rb == null)
        {
            return;
        }

        // The direction points from the source to the enemy. Velocity is cleared first, so the
        // impulse of force times 2 (20 for a force of 10) replaces the current motion instead of
        // adding to it.
        Vector2 knockbackDirection = (transform.position - (Vector3)sourcePosition).normalized;

        rb.linearVelocity = Vector2.zero;
        rb.AddForce(knockbackDirection * force * 2f, ForceMode2D.Impulse);

        StartCoroutine(EnemyKBReset());
    }

    /// <summary>
    /// Overlapping knockbacks each run their own timer, so the first timer to finish clears both
    /// flags.
    /// </summary>
    IEnumerator EnemyKBReset()
    {
        enemyKnockedBack = true;
        IsKnockbackActive = true;
        yield return new WaitForSeconds(enemyKnockBackDelay);
        enemyKnockedBack = false;
        IsKnockbackActive = false;
    }
    public void ResetKnockback()
    {
        enemyKnockedBack = false;
        IsKnockbackActive = false;
    }
}
