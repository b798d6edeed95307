/*
 * A spawned rock that hovers as a kinematic body, with idle particles, for fallDelay seconds, then
 * turns dynamic so gravity drops it. On touching the Player it deals damage and knockback. On
 * touching the Player or Ground it explodes: a detached copy of destroyEffect plays, and the rock
 * disables itself and is destroyed. The exploded flag keeps a second collision from repeating the
 * damage or the explosion.
 */
using UnityEngine;

public class BossFallingRock : MonoBehaviour
{
    [Header("Damage")]
    [SerializeField] private int damage = 1;
    private Knockback playerKnockback;

    [Header("Effects")]
    [SerializeField] private ParticleSystem destroyEffect;
    [SerializeField] private ParticleSystem idleEffect;

    [Header("Timing")]
    [SerializeField] private float fallDelay = 0.8f;

    private Rigidbody2D rb;
    private Collider2D col;
    private SpriteRenderer sr;

    private bool exploded;
    private bool activated;

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
        col = GetComponent<Collider2D>();
        sr = GetComponent<SpriteRenderer>();
        // Each rock looks up a Knockback once by type, so the one pushed is whichever the scene
        // search returns, not necessarily the object the rock hits.
        playerKnockback = FindAnyObjectByType<Knockback>();
    }

    private void Start()
    {
        rb.bodyType = RigidbodyType2D.Kinematic;

        if (idleEffect != null)
            idleEffect.Play();

        StartCoroutine(PrepareAndFall());
        
    }

    private System.Collections.IEnumerator PrepareAndFall()
    {
        yield return new WaitForSeconds(fallDelay);
        ActivateFall();
    }

    private void ActivateFall()
    {
        if (activated) return;
        activated = true;

        if (idleEffect != null)
            idleEffect.Stop();

        rb.bodyType = RigidbodyType2D.Dynamic;
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (exploded) return;

        if (collision.gameObject.CompareTag("Player"))
        {
            PlayerStats ps = collision.gameObject.GetComponent<PlayerStats>();
            if (ps != null)
            {
                ps.Damage(damage);
                if (playerKnockback != null)
                    playerKnockback.ApplyKnockback(transform);
            }

            Explode();
            return;
        }

        if (collision.gameObject.CompareTag("Ground"))
        {
            Explode();
        }
    }

    private void Explode()
    {
        if (exploded) return;
        exploded = true;

        if (idleEffect != null)
            idleEffect.Stop();

        if (destroyEffect != null)
        {
            ParticleSystem ps = Instantiate(
                destroyEffect,
                transform.position,
                Quaternion.identity
            );

            ps.Play();
            // The copy lives for its duration plus its maximum start lifetime: a 1 s duration with
            // lifetimes up to 0.5 s keeps it for 1.5 s, so the last particles can finish.
            Destroy(ps.gameObject, ps.main.duration + ps.main.startLifetime.constantMax);
        }

        rb.linearVelocity = Vector2.zero;
        rb.simulated = false;
        col.enabled = false;
        sr.enabled = false;

        Destroy(gameObject);
    }
}
