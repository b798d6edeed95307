/*
 * Drives a pooled bubble that a player can pogo off. The spawner first sets its scale, position
 * and movement values, then calls StartMovement; a coroutine grows the bubble in, waits a random
 * delay and floats it upward with a sideways sine sway. Each frame, Update counts down the
 * lifetime and destroys the bubble when it overlaps the ground layer or touches a player without
 * an enabled pogo hitbox. Outside the bounce cooldown, Update also looks for an airborne, falling
 * player with an active pogo hitbox above the bubble and launches them upward. Destruction plays
 * effects and either hands the object back to its spawner or deactivates it; isDestroyed blocks
 * all checks until OnEnable or ResetBubble clears it.
 */
using System.Collections;
using UnityEngine;

public class BubbleBouncer : MonoBehaviour
{
    /// <summary>
    /// Seconds after a bounce during which CheckPogoArea is skipped, so a single overlap cannot
    /// launch the player on several frames in a row.
    /// </summary>
    private float cooldown = 0.1f;

    [Header("Настройки отскока")]
    [SerializeField] private float bounceForce = 18f;
    [SerializeField] private float bounceMultiplier = 1.2f;

    [Header("Область проверки")]
    [SerializeField] private float checkRadiusMultiplier = 1.2f;
    [SerializeField] private Vector2 checkOffset = new Vector2(0, 0.2f);

    [SerializeField] private bool showGizmos = true;
    [SerializeField] private Color gizmoColor = Color.cyan;

    [SerializeField] private bool isDestroyingByItself = true;
    [SerializeField] private float lifetime = 5f;
    [Header("Уничтожение")]
    [SerializeField] private LayerMask groundLayer;
    [SerializeField] private LayerMask playerLayer;

    [Header("Эффекты уничтожения")]
    [SerializeField] private ParticleSystem destroyEffect;
    [SerializeField] private AudioClip destroySound;

    [Header("Эффекты отскока")]
    [SerializeField] private ParticleSystem bounceEffect;
    [SerializeField] private AudioClip bounceSound;

    private AudioSource audioSource;
    private float cooldownTimer;
    /// <summary>
    /// Pogo detection radius derived from scale by UpdateRadius; the ground and player checks use
    /// 80% of it.
    /// </summary>
    private float currentRadius = 0.5f;
    private BubbleSpawner spawner;

    private bool isDestroyed = false;
    private float lifeTimer;
    /// <summary>
    /// Handle of the running MoveBubbleCoroutine, kept so it can be stopped on disable, reset or
    /// restart.
    /// </summary>
    private Coroutine movementCoroutine;
    /// <summary>
    /// Horizontal anchor of the sway; taken on enable and again in StartMovement after the spawner
    /// has placed the bubble.
    /// </summary>
    private Vector3 startPosition;

    // Шаблонные значения для полёта (установятся при создании через SetMovementParams)
    private float floatSpeed = 1f;
    private float floatAmplitude = 0.1f;
    private float floatFrequency = 1f;

    // Значения для рандомной задержки и появления
    [SerializeField] private float minStartDelay = 0.1f;
    [SerializeField] private float maxStartDelay = 0.5f;
    [SerializeField] private float appearDuration = 0.2f;

    private void Start()
    {
        audioSource = GetComponent<AudioSource>();
        if (audioSource == null)
            audioSource = gameObject.AddComponent<AudioSource>();

        // The radius comes from the scale, so it must be worked out again after the spawner sets a
        // random size; OnEnable does that on each activation. Once movement has begun, the appear
        // animation has already shrunk the scale, so the radius from OnEnable is kept.
        if (movementCoroutine == null)
            UpdateRadius();
        lifeTimer = lifetime;
    }

    private void OnEnable()
    {
        // СБРАСЫВАЕМ ВСЕ ДАННЫЕ ПРИ ВКЛЮЧЕНИИ
        isDestroyed = false;
        lifeTimer = lifetime;
        startPosition = transform.position;
        UpdateRadius();
    }

    private void OnDisable()
    {
        // ОСТАНАВЛИВАЕМ ВСЕ КОРУТИНЫ ПРИ ВЫКЛЮЧЕНИИ
        if (movementCoroutine != null)
        {
            // Clearing the handle keeps it from pointing at a coroutine that is no longer running.
            StopCoroutine(movementCoroutine);
            movementCoroutine = null;
        }
    }

    private void Update()
    {
        if (isDestroyed)
            return;

        lifeTimer -= Time.deltaTime;
        // With isDestroyingByItself off, the timer keeps counting below zero and nothing happens.
        if (lifeTimer <= 0 && isDestroyingByItself)
        {
            DestroyBubble();
            return;
        }

        // Ground and player checks run on every frame, even during the cooldown; only the pogo
        // check waits for it.
        CheckGroundCollision();
        CheckPlayerCollision();

        if (cooldownTimer > 0)
        {
            cooldownTimer -= Time.deltaTime;
            return;
        }

        CheckPogoArea();
    }

    // Корутина появления и полёта пузырька
    private IEnumerator MoveBubbleCoroutine()
    {
        // The scale chosen by the spawner becomes the target; only x is read and the result is
        // applied uniformly through Vector3.one.
        float finalScale = transform.localScale.x;
        transform.localScale = new Vector3(0, 0, 0);

        float elapsed = 0f;
        while (elapsed < appearDuration)
        {
            // Each check after a yield ends the coroutine if the object has been deactivated in
            // the meantime.
            if (!gameObject.activeInHierarchy) yield break;
            elapsed += Time.deltaTime;
            float t = elapsed / appearDuration;
            // Linear growth: with appearDuration 0.2 and a target of 1.5, the scale is 0.75 after
            // 0.1 seconds.
            transform.localScale = Vector3.one * Mathf.Lerp(0f, finalScale, t);
            yield return null;
        }

        if (!gameObject.activeInHierarchy) yield break;
        // Also covers an appearDuration of zero or less, where the loop never runs and the scale
        // would otherwise stay at zero.
        transform.localScale = Vector3.one * finalScale;

        // Each bubble waits a random time between minStartDelay and maxStartDelay before it starts
        // to rise.
        float startDelay = Random.Range(minStartDelay, maxStartDelay);
        yield return new WaitForSeconds(startDelay);

        if (!gameObject.activeInHierarchy) yield break;

        Vector3 startPos = startPosition;
        float timer = 0f;

        while (gameObject.activeInHierarchy)
        {
            timer += Time.deltaTime;

            Vector3 currentPos = transform.position;
            // Vertical motion builds on the current position at floatSpeed units per second.
            currentPos.y += floatSpeed * Time.deltaTime;

            // Dividing the frequency by finalScale slows the sway of large bubbles, while
            // multiplying the amplitude widens it. At scale 2 with frequency 1 and amplitude 0.1,
            // one sway takes about 12.6 seconds and reaches 0.2 units to each side.
            float scaleCompensation = 1f / finalScale;
            float xOffset = Mathf.Sin(timer * floatFrequency * scaleCompensation) * floatAmplitude * finalScale;
            // x is set from startPos rather than added to, so the sway never drifts sideways.
            currentPos.x = startPos.x + xOffset;

            transform.position = currentPos;
            yield return null;
        }
    }

    private void UpdateRadius()
    {
        // Uses the larger of the absolute x and y scales, so a flipped (negative) scale still
        // gives a positive radius.
        float baseRadius = Mathf.Max(Mathf.Abs(transform.localScale.x), Mathf.Abs(transform.localScale.y));
        // Half the scale times the multiplier: scale 1.5 with checkRadiusMultiplier 1.2 gives 1.5
        // × 0.5 × 1.2 = 0.9, and the ground and player checks then use 0.72.
        currentRadius = baseRadius * 0.5f * checkRadiusMultiplier;
    }

    private void CheckGroundCollision()
    {
        // An empty mask turns this check off.
        if (groundLayer == 0)
            return;

        Vector2 checkPosition = transform.position;
        float checkRadius = currentRadius * 0.8f;
        // The circle is centred on the bubble itself, without checkOffset, and uses 80% of the
        // pogo radius.
        Collider2D[] colliders = Physics2D.OverlapCircleAll(checkPosition, checkRadius, groundLayer);

        if (colliders.Length > 0)
        {
            DestroyBubble();
        }
    }

    private void CheckPlayerCollision()
    {
        if (playerLayer == 0)
            return;

        Vector2 checkPosition = transform.position;
        float checkRadius = currentRadius * 0.8f;
        Collider2D[] colliders = Physics2D.OverlapCircleAll(checkPosition, checkRadius, playerLayer);

        // Only Player-tagged colliders with a PlayerCombat among their parents count. A player
        // whose pogo hitbox is enabled is skipped without popping the bubble, and the loop goes on
        // to the other colliders.
        foreach (Collider2D col in colliders)
        {
            if (col.CompareTag("Player"))
            {
                PlayerCombat playerCombat = col.GetComponentInParent<PlayerCombat>();
                if (playerCombat == null)
                    continue;

                if (playerCombat.pogoHitbox != null && playerCombat.pogoHitbox.enabled)
                {
                    continue;
                }

                DestroyBubble();
                // Stops after the first pop, since DestroyBubble has already set isDestroyed.
                return;
            }
        }
    }

    private void CheckPogoArea()
    {
        Vector2 checkPosition = (Vector2)transform.position + checkOffset;
        float checkRadius = currentRadius;
        // No layer mask here, so every collider in the circle is examined and then filtered by
        // tag.
        Collider2D[] colliders = Physics2D.OverlapCircleAll(checkPosition, checkRadius);

        foreach (Collider2D col in colliders)
        {
            if (!col.CompareTag("Player"))
                continue;

            // A bounce needs all of these, in this order: a Controller that is not grounded, an
            // enabled pogo hitbox, an upward speed no higher than 0.5, and the player's pivot at
            // least 0.1 units above the bubble's. Failing any one skips that collider.
            Controller controller = col.GetComponentInParent<Controller>();
            if (controller == null || controller.grounded)
                continue;

            PlayerCombat playerCombat = col.GetComponentInParent<PlayerCombat>();

            if (playerCombat == null || playerCombat.pogoHitbox == null || !playerCombat.pogoHitbox.enabled)
                continue;

            // A missing Rigidbody2D skips only the velocity test; BouncePlayer then returns
            // without a bounce, but the cooldown is still set.
            Rigidbody2D playerRb = col.GetComponentInParent<Rigidbody2D>();

            if (playerRb != null && playerRb.linearVelocity.y > 0.5f)
                continue;

            if (col.transform.position.y < transform.position.y + 0.1f)
                continue;

            BouncePlayer(playerRb);
            cooldownTimer = cooldown;
            return;
        }
    }

    private void BouncePlayer(Rigidbody2D rb)
    {
        if (rb == null)
            return;

        // Faster falls bounce higher: falling at 10 with multiplier 1.2 and force 18 gives 10 ×
        // 1.2 + 18 = 30, the cap. The floor of 5 only matters when bounceForce is set very low.
        float bounceForceValue = Mathf.Abs(rb.linearVelocity.y) * bounceMultiplier + bounceForce;
        bounceForceValue = Mathf.Clamp(bounceForceValue, 5f, 30f);

        Vector2 newVelocity = rb.linearVelocity;
        // Only vertical velocity is replaced; horizontal speed is kept.
        newVelocity.y = bounceForceValue;
        rb.linearVelocity = newVelocity;

        if (bounceEffect != null)
        {
            ParticleSystem effect = Instantiate(bounceEffect, transform.position, Quaternion.identity);
            effect.Play();
        }

        if (bounceSound != null && audioSource != null)
        {
            audioSource.PlayOneShot(bounceSound);
        }

        // Squashes the bubble to 85%, then stretches it to 110%, for 0.05 seconds each, and
        // finally restores the scale read at the start.
        StartCoroutine(FeedbackEffect());
    }

    private IEnumerator FeedbackEffect()
    {
        Vector3 originalScale = transform.localScale;
        transform.localScale = originalScale * 0.85f;
        yield return new WaitForSeconds(0.05f);

        transform.localScale = originalScale * 1.1f;
        yield return new WaitForSeconds(0.05f);

        transform.localScale = originalScale;
    }

    public void DestroyBubble()
    {
        // Ground, player and collision paths can all call this in one frame; the flag makes the
        // effects play only once.
        if (isDestroyed)
            return;

        isDestroyed = true;

        if (destroyEffect != null)
        {
            ParticleSystem effect = Instantiate(destroyEffect, transform.position, Quaternion.identity);
            effect.Play();
        }

        if (destroySound != null)
        {
            // PlayClipAtPoint plays from its own temporary object, so the sound outlives the
            // bubble being deactivated below.
            AudioSource.PlayClipAtPoint(destroySound, transform.position);
        }

        // With a spawner, the object goes back to the pool, which resets and deactivates it;
        // without one, it is only deactivated.
        if (spawner != null)
        {
            spawner.OnBubbleDestroyed(gameObject);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Called by the spawner before deactivation. It clears the destroy and cooldown state, puts
    /// the scale back to 1, restarts the glow's age and stops the movement coroutine.
    /// </summary>
    public void ResetBubble()
    {
        isDestroyed = false;
        lifeTimer = lifetime;
        cooldownTimer = 0;
        transform.localScale = Vector3.one;

        BubbleGlowPulse glowPulse = GetComponent<BubbleGlowPulse>();
        if (glowPulse != null)
        {
            glowPulse.ResetBubble();
        }

        if (movementCoroutine != null)
        {
            StopCoroutine(movementCoroutine);
            movementCoroutine = null;
        }
    }

    // Устанавливает шаблонные значения движения
    public void SetMovementParams(float speed, float amplitude, float frequency)
    {
        floatSpeed = speed;
        floatAmplitude = amplitude;
        floatFrequency = frequency;
    }

    // Запускает корутину создания пузырька
    public void StartMovement()
    {
        // Coroutines cannot start on an inactive object, so nothing happens until the spawner has
        // activated the bubble.
        if (!gameObject.activeInHierarchy)
            return;

        if (movementCoroutine != null)
            StopCoroutine(movementCoroutine);

        // Read again here because the spawner has just placed the bubble, and the sway uses this x
        // as its anchor.
        startPosition = transform.position;
        movementCoroutine = StartCoroutine(MoveBubbleCoroutine());
    }

    public void SetSpawner(BubbleSpawner spawnerRef)
    {
        // This reference decides whether DestroyBubble returns the object to a pool or only
        // deactivates it.
        spawner = spawnerRef;
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (isDestroyed)
            return;

        // Same rule as CheckPlayerCollision, applied to physical contacts: only a player without
        // an enabled pogo hitbox destroys the bubble.
        if (collision.gameObject.CompareTag("Player"))
        {
            PlayerCombat playerCombat = collision.gameObject.GetComponentInParent<PlayerCombat>();
            if (playerCombat == null)
                return;

            if (playerCombat.pogoHitbox != null && playerCombat.pogoHitbox.enabled)
            {
                return;
            }

            DestroyBubble();
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (isDestroyed)
            return;

        // Trigger-overlap version of the same rule.
        if (other.CompareTag("Player"))
        {
            PlayerCombat playerCombat = other.GetComponentInParent<PlayerCombat>();
            if (playerCombat == null)
                return;

            if (playerCombat.pogoHitbox != null && playerCombat.pogoHitbox.enabled)
            {
                return;
            }

            DestroyBubble();
        }
    }

    private void OnDrawGizmosSelected()
    {
        if (!showGizmos)
            return;

        // Recomputed here so the gizmo follows scale edits in the editor, where Start and OnEnable
        // may not have run.
        UpdateRadius();

        Vector2 checkPosition = (Vector2)transform.position + checkOffset;

        Gizmos.color = gizmoColor;
        Gizmos.DrawWireSphere(checkPosition, currentRadius);

        Gizmos.color = new Color(gizmoColor.r, gizmoColor.g, gizmoColor.b, 0.15f);
        Gizmos.DrawSphere(checkPosition, currentRadius);

        Gizmos.color = Color.yellow;
        Gizmos.DrawLine(transform.position, checkPosition);
        Gizmos.DrawWireSphere(checkPosition, 0.05f);

        Gizmos.color = Color.green;
        Vector3 groundCheckPosition = transform.position + Vector3.up * 0.1f;
        Gizmos.DrawLine(transform.position, groundCheckPosition);
        Gizmos.DrawWireSphere(groundCheckPosition, 0.05f);
    }

    private void OnDrawGizmos()
    {
        // The faint sphere is drawn only in play mode, where currentRadius has been set from the
        // live scale.
        if (!showGizmos || !Application.isPlaying)
            return;

        Vector2 checkPosition = (Vector2)transform.position + checkOffset;
        Gizmos.color = new Color(gizmoColor.r, gizmoColor.g, gizmoColor.b, 0.08f);
        Gizmos.DrawSphere(checkPosition, currentRadius);
    }
}
