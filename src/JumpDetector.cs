/*
 * Counts a jump over the mini-game ball. Each frame a thin box cast upward from the detector point
 * looks for a Player-tagged collider on playerLayer. Entering the zone arms a pending jump. Once
 * the player is out of the zone and cancelWindow seconds have passed since entering, the jump is
 * confirmed and the ball's OnJumpedOver runs. The ball cancels the pending jump and blocks the
 * detector when it hits the player, and jumpLocked keeps one stay in the zone from arming twice.
 */
using UnityEngine;

public class JumpDetector : MonoBehaviour
{
    [Header("References")]
    [SerializeField] private MiniGameBall ball;
    [SerializeField] private Transform detectorPoint;
    [SerializeField] private LayerMask playerLayer;

    [Header("Raycast Settings")]
    [SerializeField] private float rayLength = 3f;
    [SerializeField] private float rayWidth = 2f;

    [Header("Cooldown")]
    [SerializeField] private float jumpCooldown = 0.5f;
    [SerializeField] private float cancelWindow = 0.3f;  // время для cancel jump, это мы указываем сами в секундах

    [Header("Debug")]
    [SerializeField] private bool showGizmos = true;
    [SerializeField] private bool showLogs = true;
    [SerializeField] private Color rayColor = Color.green;
    [SerializeField] private Color hitColor = Color.yellow;

    /// <summary>
    /// Starting at -1 lets the first entry pass the cooldown check right from game start.
    /// </summary>
    private float lastJumpTime = -1f;
    private float blockedUntilTime = -1f;
    private bool wasPlayerAbove = false;
    private bool jumpLocked = false;

    private bool pendingJumpCancel = false;

    void Start()
    {
        if (detectorPoint == null)
            detectorPoint = transform;
    }

    // вызывается из MiniGameManager после переноса мяча
    public void UpdateBallReference(MiniGameBall newBall)
    {
        ball = newBall;
        if (showLogs)
            Debug.Log($"[JumpDetector] Ball reference updated: {newBall != null}");
    }

    void Update()
    {
        bool isPlayerAbove = IsPlayerAbove();

        // блокировка после столкновения — просто выходим
        if (Time.time < blockedUntilTime)
        {
            // The flag is still tracked while blocked, so a player already in the zone when the
            // block ends is not taken as a fresh entry.
            wasPlayerAbove = isPlayerAbove;
            return;
        }

        // игрок зашёл в зону — пометка, НЕ подтверждаем сразу
        if (isPlayerAbove && !wasPlayerAbove && !jumpLocked && Time.time - lastJumpTime >= jumpCooldown)
        {
            jumpLocked = true;
            lastJumpTime = Time.time;
            pendingJumpCancel = true; // ждём тайм-аут или коллизию

            if (showLogs)
                Debug.Log($"[JumpDetector] Player entered zone — pending jump confirmation...");
        }

        // игрок вышел из зоны — сбрасываем блокировку
        if (!isPlayerAbove)
        {
            // Leaving the zone unlocks it, so the next entry can arm a new jump.
            jumpLocked = false;

            // подтверждаем прыжок только если прошло достаточно времени
            if (pendingJumpCancel && Time.time - lastJumpTime >= cancelWindow)
            {
                ConfirmJump();
            }
        }

        wasPlayerAbove = isPlayerAbove;
    }

    private void ConfirmJump()
    {
        if (!pendingJumpCancel) return;

        pendingJumpCancel = false;

        if (showLogs)
            Debug.Log($"[JumpDetector] ✅ Jump CONFIRMED!");

        ball?.OnJumpedOver();
    }

    public void CancelPendingJump()
    {
        if (pendingJumpCancel)
        {
            pendingJumpCancel = false;
            jumpLocked = true; // не даём засчитаться при выходе
            if (showLogs)
                Debug.Log($"[JumpDetector] ❌ Jump CANCELLED due to collision!");
        }
    }

    public void BlockForSeconds(float seconds)
    {
        // Update ignores entries and exits until this time passes, and clearing pendingJumpCancel
        // drops any jump already armed.
        blockedUntilTime = Time.time + seconds;
        jumpLocked = true;
        pendingJumpCancel = false; // отменяем ожидаемый прыжок

        if (showLogs)
            Debug.Log($"[JumpDetector] Blocked for {seconds}s");
    }

    private bool IsPlayerAbove()
    {
        // A box rayWidth wide and 0.1 tall is swept up rayLength; only the first hit is checked,
        // so another collider on playerLayer in front of the player gives false.
        RaycastHit2D hit = Physics2D.BoxCast(
            detectorPoint.position,
            new Vector2(rayWidth, 0.1f),
            0f,
            Vector2.up,
            rayLength,
            playerLayer
        );

        return hit.collider != null && hit.collider.CompareTag("Player");
    }

    void OnDrawGizmos()
    {
        if (!showGizmos || detectorPoint == null) return;

        // цвет: зелёный если чисто, жёлтый если игрок над мячом
        Gizmos.color = Application.isPlaying && IsPlayerAbove()
            ? hitColor
            : rayColor;

        Vector3 start = detectorPoint.position;
        Vector3 end = start + Vector3.up * rayLength;

        // линия вверх
        Gizmos.DrawLine(start, end);

        // рамка BoxCast
        Vector3 center = start + Vector3.up * rayLength / 2f;
        // Drawn as a box covering the swept length, centred halfway up.
        Gizmos.DrawWireCube(center, new Vector3(rayWidth, rayLength, 0f));

        // точка старта
        Gizmos.DrawWireSphere(start, 0.1f);
    }
}
