/*
 * Makes this object a bounce pad for a player in an air attack. While no cooldown runs, it scans
 * each frame a circle at its position shifted by checkOffset for colliders tagged Player. It
 * bounces the first one that is airborne, has its pogo hitbox enabled, is not rising fast and sits
 * above the pad. The bounce sets vertical speed from the incoming speed, plays particles and a
 * sound, and briefly squashes and stretches this object. The circle radius follows the larger of
 * the x and y scale.
 */
using System.Collections;
using UnityEngine;

public class PogoBouncer : MonoBehaviour
{
    [Header("Настройки отскока")]
    [SerializeField] private float bounceForce = 18f;
    [SerializeField] private float bounceMultiplier = 1.2f;
    /// <summary>
    /// Seconds between bounces; Update skips scanning until cooldownTimer has run down.
    /// </summary>
    private float cooldown = 0.1f;

    [Header("Область проверки")]
    [SerializeField] private float checkRadiusMultiplier = 1.2f;
    [SerializeField] private Vector2 checkOffset = new Vector2(0, 0.2f);
    [SerializeField] private bool showGizmos = true;
    [SerializeField] private Color gizmoColor = Color.cyan;

    private float currentRadius = 0.5f;

    [Header("Эффекты отскока")]
    [SerializeField] private ParticleSystem bounceEffect;
    [SerializeField] private AudioClip bounceSound;
    private AudioSource audioSource;

    private float cooldownTimer;

    private void Start()
    {
        audioSource = GetComponent<AudioSource>();
        // An AudioSource is added when missing, so the bounce sound can play without extra setup.
        if (audioSource == null)
            audioSource = gameObject.AddComponent<AudioSource>();

        // Обновляем радиус
        UpdateRadius();
    }

    private void Update()
    {
        if (cooldownTimer > 0)
        {
            cooldownTimer -= Time.deltaTime;
            return;
        }

        CheckPogoArea();
    }

    private void UpdateRadius()
    {
        // Abs handles mirrored scale. For example, scale (-2, 1) with multiplier 1.2 gives 2 * 0.5
        // * 1.2 = 1.2.
        float maxScale = Mathf.Max(Mathf.Abs(transform.localScale.x), Mathf.Abs(transform.localScale.y));
        currentRadius = maxScale * 0.5f * checkRadiusMultiplier;
    }

    private void CheckPogoArea()
    {
        Collider2D[] hits = Physics2D.OverlapCircleAll((Vector2)transform.position + checkOffset, currentRadius);

        foreach (var hit in hits)
        {
            if (hit.CompareTag("Player"))
            {
                // Looked up in the parents, so the tagged collider can sit on a child of the
                // player.
                Controller controller = hit.GetComponentInParent<Controller>();
                if (controller == null || controller.grounded)
                    continue;

                PlayerCombat combat = hit.GetComponentInParent<PlayerCombat>();
                if (combat == null || combat.pogoHitbox == null || !combat.pogoHitbox.enabled)
                    continue;

                Rigidbody2D rb = hit.GetComponentInParent<Rigidbody2D>();

                // A player rising faster than 0.5 is skipped. A missing Rigidbody2D passes this
                // test, and BouncePlayer then does nothing.
                if (rb != null && rb.linearVelocity.y > 0.5f)
                    continue;

                // The hit collider's transform must be at least 0.1 above the pad's position.
                if (hit.transform.position.y < transform.position.y + 0.1f)
                    continue;

                BouncePlayer(rb);
                // Only one player bounces per scan, and the cooldown starts even if no body was
                // found.
                cooldownTimer = cooldown;
                return;
            }
        }
    }

    private void BouncePlayer(Rigidbody2D rb)
    {
        if (rb == null)
            return;

        // For example, falling at -5 with multiplier 1.2 and force 18 gives 5 * 1.2 + 18 = 24,
        // while falling at -15 gives 36, which the clamp caps at 30.
        float newVelocityY = Mathf.Abs(rb.linearVelocity.y) * bounceMultiplier + bounceForce;
        newVelocityY = Mathf.Clamp(newVelocityY, 5f, 30f);

        Vector2 velocity = rb.linearVelocity;
        velocity.y = newVelocityY;
        rb.linearVelocity = velocity;

        if (bounceEffect != null)
        {
            ParticleSystem effect = Instantiate(bounceEffect, transform.position, Quaternion.identity);
            effect.Play();
            // The spawned copy is destroyed after a fixed 2 s, whatever the particle length.
            Destroy(effect.gameObject, 2f);
        }

        // Звук
        if (bounceSound != null && audioSource != null)
        {
            audioSource.PlayOneShot(bounceSound);
        }

        StartCoroutine(FeedbackEffect());
    }

    private IEnumerator FeedbackEffect()
    {
        // печка сжимается и разжимается
        Vector3 originalScale = transform.localScale;

        // Сжатие
        transform.localScale = originalScale * 0.85f;
        yield return new WaitForSeconds(0.05f);

        // Растягивание
        transform.localScale = originalScale * 1.1f;
        yield return new WaitForSeconds(0.05f);

        // Возврат к нормальному размеру
        transform.localScale = originalScale;
    }

    // Gizmos для отображения радиуса
    private void OnDrawGizmosSelected()
    {
        if (!showGizmos)
            return;

        // Recomputed here so the editor circle follows scale changes even before Start runs.
        UpdateRadius();

        Vector2 center = (Vector2)transform.position + checkOffset;

        // Основной круг
        Gizmos.color = gizmoColor;
        Gizmos.DrawWireSphere(center, currentRadius);

        // Полупрозрачная заливка
        Gizmos.color = new Color(gizmoColor.r, gizmoColor.g, gizmoColor.b, 0.15f);
        Gizmos.DrawSphere(center, currentRadius);

        // Линия смещения
        Gizmos.color = Color.yellow;
        Gizmos.DrawLine(transform.position, center);
        Gizmos.DrawWireSphere(center, 0.05f);

        // Показать направление отскока (вверх)
        Gizmos.color = Color.green;
        Vector3 bounceDirection = transform.position + Vector3.up * 0.1f;
        Gizmos.DrawLine(transform.position, bounceDirection);
        Gizmos.DrawWireSphere(bounceDirection, 0.05f);
    }

    // Gizmos для режима игры
    private void OnDrawGizmos()
    {
        // In play mode a faint fill shows the live radius even when the object is not selected.
        if (!showGizmos || !Application.isPlaying)
            return;

        Vector2 center = (Vector2)transform.position + checkOffset;

        // Тонкая полупрозрачная заливка
        Gizmos.color = new Color(gizmoColor.r, gizmoColor.g, gizmoColor.b, 0.08f);
        Gizmos.DrawSphere(center, currentRadius);
    }
}
