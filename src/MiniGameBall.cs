/*
 * Moves the mini-game ball back and forth between the manager's left and right points, and reports
 * jumps and hits to the manager. The child JumpDetector calls OnJumpedOver, which raises speed
 * toward maxSpeed. Touching the player by collision or trigger calls OnHitPlayer, which cancels
 * and blocks the detector, flashes the sprite and reports a failure. The ball cannot move until
 * UpdateManagerReference supplies the manager and finds the detector. Complete stops the movement
 * and destroys the ball after its animation and explosion.
 */
using UnityEngine;
using System.Collections;


public class MiniGameBall : MonoBehaviour
{
    [Header("Movement")]
    [SerializeField] private float startSpeed = 3f;
    [SerializeField] private float maxSpeed = 10f;
    [SerializeField] private float speedIncrease = 0.3f;

    [Header("Animation")]
    [SerializeField] private string changeTrigger = "Change";
    [SerializeField] private float destroyDelay = 1f;
    [SerializeField] private ParticleSystem explosionEffect;
    [SerializeField] private Animator ballAnimator;

    [Header("Hit Feedback")]
    [SerializeField] private SpriteRenderer ballSprite;
    [SerializeField] private Color hitColor = Color.red;
    [SerializeField] private float hitColorDuration = 0.3f;

    [Header("Collision Cooldown")]
    [SerializeField] private float hitCooldown = 1f;
    [SerializeField] private float detectorBlockTime = 0.8f;

    [Header("Sounds")]
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip joySound;
    [SerializeField] private AudioClip sadSound;

    [Header("Events")]
    private MiniGameManager manager;
    private JumpDetector jumpDetector;

    private bool movingRight = true;
    private float currentSpeed;
    private bool isCompleted = false;
    private float lastHitTime = -1f;
    private Color originalColor;
    private Coroutine colorCoroutine;

    void Start()
    {
        currentSpeed = startSpeed;

        if (ballSprite != null)
            originalColor = ballSprite.color;
    }

    void Update()
    {
        if (isCompleted) return;

        // берём точки напрямую из менеджера
        Transform leftPoint = manager != null ? manager.BallLeftPoint : null;
        Transform rightPoint = manager != null ? manager.BallRightPoint : null;

        if (leftPoint == null || rightPoint == null)
        {
            Debug.LogWarning($"[MiniGameBall] Points missing! manager={manager != null}, left={leftPoint}, right={rightPoint}");
            return;
        }

        float direction = movingRight ? 1f : -1f;
        // Translate moves in the ball's local space by default, so any rotation of the ball turns
        // its path.
        transform.Translate(Vector2.right * direction * currentSpeed * Time.deltaTime);

        // The direction flips once the ball passes an end point; the overshoot of that frame's
        // step is left as is.
        if (transform.position.x >= rightPoint.position.x)
            movingRight = false;
        else if (transform.position.x <= leftPoint.position.x)
            movingRight = true;
    }

    public void OnJumpedOver()
    {
        // Example: 3 + 0.3 gives 3.3 after one jump, and speed reaches the cap of 10 on the 24th
        // jump.
        currentSpeed = Mathf.Min(currentSpeed + speedIncrease, maxSpeed);

        PlaySound(joySound);

        manager?.OnSuccessfulJump();
    }

    public void OnHitPlayer()
    {
        // Collision and trigger contacts can both call this, so hits within hitCooldown of the
        // last one are ignored, e.g. a hit at 2.0 s blocks another at 2.5 s with a 1 s cooldown.
        if (Time.time - lastHitTime < hitCooldown) return;
        lastHitTime = Time.time;

        // сбрасываем блокировку детектора
        if (jumpDetector != null)
        {
            // Cancelling first drops the armed jump, then the block keeps the player's exit from
            // arming a new one.
            jumpDetector.CancelPendingJump();   // сначала отменяем
            jumpDetector.BlockForSeconds(detectorBlockTime); // потом блокируем
        }

        FlashRed();

        PlaySound(sadSound);

        manager?.OnFailedJump();
    }


    private void PlaySound(AudioClip clip)
    {
        if (audioSource != null && clip != null)
        {
            // Each sound plays at a random pitch between 1.4 and 1.8.
            audioSource.pitch = Random.Range(1.4f, 1.8f);
            audioSource.PlayOneShot(clip);
        }
    }

    private void FlashRed()
    {
        if (ballSprite == null) return;

        // A new hit restarts the flash, and the color always returns to the one read in Start.
        if (colorCoroutine != null)
            StopCoroutine(colorCoroutine);

        colorCoroutine = StartCoroutine(FlashRedRoutine());
    }

    private IEnumerator FlashRedRoutine()
    {
        ballSprite.color = hitColor;
        yield return new WaitForSeconds(hitColorDuration);
        ballSprite.color = originalColor;
    }

    public void Complete()
    {
        if (isCompleted) return;
        isCompleted = true;
        StartCoroutine(DestroyRoutine());
    }

    private IEnumerator DestroyRoutine()
    {
        if (ballAnimator != null)
            ballAnimator.SetTrigger(changeTrigger);

        if (explosionEffect != null)
        {
            // Unparenting lets the effect keep playing after the ball is destroyed; it removes
            // itself 2 s later.
            explosionEffect.transform.SetParent(null);
            explosionEffect.Play();
            Destroy(explosionEffect.gameObject, 2f);
        }

        yield return new WaitForSeconds(destroyDelay);
        Destroy(gameObject);
    }

    // физическое столкновение с игроком
    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
            OnHitPlayer();
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
            OnHitPlayer();
    }

    public void UpdateManagerReference(MiniGameManager newManager)
    {
        manager = newManager;
        // GetComponentInChildren also checks the ball's own object before its children.
        jumpDetector = GetComponentInChildren<JumpDetector>();
    }
}
