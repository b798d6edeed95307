/*
 * Turns the object into a poppable bubble that bobs around its starting position while idle. A
 * collision with a Player-tagged object pops it, unless that player has a PlayerCombat whose pogo
 * hitbox is enabled. Popping plays the optional effect and sound, hides the sprite, disables the
 * collider and any PogoBouncer, and shrinks the scale to zero. It then starts a coroutine that
 * waits respawnTime seconds, re-enables everything and grows the bubble back over 0.2 seconds. The
 * isPopped flag is read by Update, the collision handler and Pop, so a popped bubble neither bobs
 * nor pops again until the respawn clears it.
 */
using System.Collections;
using UnityEngine;

public class Bubble : MonoBehaviour
{
    [Header("Настройки")]
    [SerializeField] private float respawnTime = 2f;
    [SerializeField] private ParticleSystem popEffect;
    [SerializeField] private AudioClip popSound;

    [Header("Покачивание")]
    [SerializeField] private bool bobWhileIdle = true;
    [SerializeField] private float bobSpeed = 1f;
    [SerializeField] private float bobAmount = 0.1f;

    private SpriteRenderer sr;
    private Collider2D col;
    private PogoBouncer pogo;
    private AudioSource audioSource;

    private bool isPopped;
    /// <summary>
    /// Centre of the bob; set in Start and taken again from the current position at the end of each
    /// respawn.
    /// </summary>
    private Vector3 originalPosition;
    private Vector3 originalScale;
    private float bobTimer = 0f;

    private void Start()
    {
        sr = GetComponent<SpriteRenderer>();
        col = GetComponent<Collider2D>();
        pogo = GetComponent<PogoBouncer>();
        audioSource = GetComponent<AudioSource>();

        if (audioSource == null)
            audioSource = gameObject.AddComponent<AudioSource>();

        originalPosition = transform.position;
        originalScale = transform.localScale;
    }

    private void Update()
    {
        if (!isPopped && bobWhileIdle)
        {
            // bobTimer grows by bobSpeed radians per second, so with bobSpeed 1 one full swing of
            // bobAmount above and below takes about 6.28 seconds.
            bobTimer += Time.deltaTime * bobSpeed;
            float yOffset = Mathf.Sin(bobTimer) * bobAmount;
            transform.position = originalPosition + Vector3.up * yOffset;
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        // Also covers the pop frame itself; after that the collider is disabled until Respawn
        // turns it back on.
        if (isPopped) return;

        if (!collision.gameObject.CompareTag("Player")) return;

        // Получаем PlayerCombat контроллер
        PlayerCombat playerCombat = collision.gameObject.GetComponent<PlayerCombat>();

        // Если у игрока есть PlayerCombat и его pogo хитбокс существует И АКТИВЕН - пузырь не лопается
        // Иначе - пузырь лопается
        if (playerCombat != null && playerCombat.pogoHitbox != null && playerCombat.pogoHitbox.enabled)
        {
            return;
        }

        // Иначе - игрок столкнулся с пузырем обычным способом - лопаем
        Pop();
    }

    private void Pop()
    {
        if (isPopped) return;

        isPopped = true;

        if (popEffect != null)
            Instantiate(popEffect, transform.position, Quaternion.identity);

        if (popSound != null && audioSource != null)
            audioSource.PlayOneShot(popSound);

        // sr and col are used without null checks, so the object needs a SpriteRenderer and a
        // Collider2D for Pop and Respawn to run.
        sr.enabled = false;
        col.enabled = false;

        if (pogo != null)
            pogo.enabled = false;

        // Respawn grows the bubble back starting from this zero scale.
        transform.localScale = Vector3.zero;
        StartCoroutine(Respawn());
    }

    private IEnumerator Respawn()
    {
        yield return new WaitForSeconds(respawnTime);

        isPopped = false;
        sr.enabled = true;
        col.enabled = true;

        if (pogo != null)
            pogo.enabled = true;

        transform.localScale = Vector3.zero;

        // Анимация появления
        float duration = 0.2f;
        float elapsed = 0f;

        while (elapsed < duration)
        {
            elapsed += Time.deltaTime;
            float t = elapsed / duration;
            // Ease-out cubic: halfway through, t = 0.5 becomes 1 - 0.5³ = 0.875, so most of the
            // growth happens early and the end settles slowly.
            t = 1f - Mathf.Pow(1f - t, 3);
            transform.localScale = Vector3.Lerp(Vector3.zero, originalScale, t);
            yield return null;
        }

        // The loop can stop with elapsed just past duration, so the exact original scale is
        // written after it.
        transform.localScale = originalScale;
        originalPosition = transform.position;
    }
}
