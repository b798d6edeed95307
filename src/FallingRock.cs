/*
 * A reusable trap rock that stays at its starting position until ActivateRock makes its body
 * dynamic. When it hits the Player or Ground, it plays its destroy effect and hides and disables
 * itself instead of being destroyed; hitting the Player also deals damage and knockback. ResetRock
 * returns it to the position recorded in Awake, re-enables it, makes it kinematic again and
 * restarts the idle effect, so it can fall again.
 */
using UnityEngine;

public class FallingRock : MonoBehaviour
{
    [SerializeField] private int damage = 1;

    [SerializeField] private ParticleSystem destroyEffect;
    [SerializeField] private ParticleSystem idleEffect;
    [SerializeField] private Knockback playerKnockback;
    [SerializeField] private AudioClip boomSound;
    private Rigidbody2D rb;
    private Collider2D col;
    private SpriteRenderer sr;
    private AudioSource audioSource;

    private Vector3 startPosition;

    private bool exploded;
    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
        col = GetComponent<Collider2D>();
        sr = GetComponent<SpriteRenderer>();
        audioSource = GetComponent<AudioSource>();
        // The position is captured in Awake, before the rock can move, so ResetRock always returns
        // it to where it was placed in the scene.
        startPosition = transform.position;
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (exploded) return;

        if (collision.gameObject.CompareTag("Player"))
        {
            PlayerStats ps = collision.gameObject.GetComponent<PlayerStats>();

            if (ps != null)
            {
                idleEffect.Stop();
                ps.Damage(damage);
                if (boomSound != null)
                {
                    // The impact pitch is randomised between 0.8 and 1.5 on each hit.
                    audioSource.pitch = Random.Range(0.8f, 1.5f);
                    audioSource.PlayOneShot(boomSound);
                }
                if (playerKnockback != null)
                {
                    playerKnockback.ApplyKnockback(transform);
                }
            }

            Explode();
            idleEffect.Stop();
        }
        else if (collision.gameObject.CompareTag("Ground"))
        {
            Explode();
            if (boomSound != null)
            {
                audioSource.pitch = Random.Range(0.8f, 1.5f);
                audioSource.PlayOneShot(boomSound);
            }
            idleEffect.Stop();
        }
    }

    private void Explode()
    {
        exploded = true;

        if (destroyEffect != null)
        {
            destroyEffect.Play();
        }

        rb.linearVelocity = Vector2.zero;
        rb.simulated = false;
        col.enabled = false;
        sr.enabled = false;
    }

    public void ActivateRock()
    {
        rb.bodyType = RigidbodyType2D.Dynamic;
    }

    public void ResetRock()
    {
        exploded = false;

        transform.position = startPosition;

        rb.linearVelocity = Vector2.zero;
        rb.angularVelocity = 0f;
        rb.simulated = true;

        col.enabled = true;
        sr.enabled = true;

        rb.bodyType = RigidbodyType2D.Kinematic;

        idleEffect.Play();
    }
}
