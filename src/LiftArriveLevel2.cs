/*
 * Plays the lift arrival sequence. Start makes the body kinematic, gives the lift camera priority
 * and starts AutoLift, which closes the door, parents the player to the lift and sets isMoving
 * after startDelay. FixedUpdate then moves the body vertically toward targetPoint's height until
 * it is within stopDistance. At that point Arrive hands the camera back to the player, stops the
 * effects and opens the door. It also plays the friends' disappear animations, unparents the
 * player and enables gameplay input.
 */
using System.Collections;
using Unity.Cinemachine;
using UnityEngine;

[RequireComponent(typeof(Rigidbody2D))]
public class LiftArriveLevel2 : MonoBehaviour
{
    [Header("Movement")]
    [SerializeField] private Transform targetPoint;
    /// <summary>
    /// Units per second, scaled by the fixed time step in FixedUpdate: at a 0.02 s step, 3 gives
    /// 0.06 units per physics step.
    /// </summary>
    [SerializeField] private float moveSpeed = 3f;
    /// <summary>
    /// Tolerance is measured on y only; each step carries the x position over unchanged.
    /// </summary>
    [SerializeField] private float stopDistance = 0.1f;
    [SerializeField] private float startDelay = 1f;

    [Header("Door Animation")]
    [SerializeField] private Animator doorAnim;
    [SerializeField] private string doorOpenAnim = "lift_door_open";
    [SerializeField] private string doorCloseAnim = "lif_door_close";

    [Header("Player")]
    [SerializeField] private GameObject playerObject;

    [Header("Friends")]
    [SerializeField] private Animator charlie;
    [SerializeField] private Animator rubic;

    [Header("Effects")]
    [SerializeField] private ParticleSystem movingEffect;
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip movingSound;
    [SerializeField] private AudioClip arriveSound;

    [SerializeField] private CinemachineCamera liftCamera;
    [SerializeField] private CinemachineCamera playerCamera;

    private Rigidbody2D rb;

    /// <summary>
    /// isMoving holds the lift still until the start delay passes. hasArrived turns FixedUpdate
    /// into a no-op after arrival, so Arrive runs once.
    /// </summary>
    private bool isMoving;
    private bool hasArrived;

    private void Start()
    {
        rb = GetComponent<Rigidbody2D>();

        // A kinematic body is moved by MovePosition without gravity or forces acting on it.
        // Interpolation smooths the rendered motion between physics steps.
        rb.bodyType = RigidbodyType2D.Kinematic;
        rb.interpolation = RigidbodyInterpolation2D.Interpolate;
        rb.constraints = RigidbodyConstraints2D.FreezeRotation;

        if (playerCamera != null && liftCamera != null)
        {
            // Cinemachine makes the higher-priority camera live, so the lift camera shows the
            // ride; Arrive swaps the two values back.
            liftCamera.Priority = 60;
            playerCamera.Priority = 50;
        }

        if (movingEffect != null)
        { movingEffect.Stop(); }

        if (audioSource != null)
        { audioSource.Stop(); }

        StartCoroutine(AutoLift());
    }

    private void FixedUpdate()
    {
        if (!isMoving || hasArrived)
            return;

        float targetY = targetPoint.position.y;
        Vector2 pos = rb.position;

        float newY = Mathf.MoveTowards(
            pos.y,
            targetY,
            moveSpeed * Time.fixedDeltaTime
        );

        rb.MovePosition(new Vector2(pos.x, newY));

        // проверка достижения
        if (Mathf.Abs(newY - targetY) <= stopDistance)
        {
            Arrive();
        }
    }

    private IEnumerator AutoLift()
    {
        // старт анимации закрытия двери
        if (doorAnim != null && !string.IsNullOrEmpty(doorCloseAnim))
        {
            doorAnim.Play(doorCloseAnim);
        }

        if (playerObject != null)
        {
            // Parenting makes the player follow the lift's transform while it moves.
            playerObject.transform.SetParent(transform);
        }

        yield return new WaitForSeconds(startDelay);

        isMoving = true;
        PlayEffects(true);
    }

    private void Arrive()
    {
        hasArrived = true;
        isMoving = false;

        rb.linearVelocity = Vector2.zero;

        // переключение камеры
        if (playerCamera != null && liftCamera != null)
        {
            liftCamera.Priority = 50;
            playerCamera.Priority = 60;
        }

        // стоп эффекты
        PlayEffects(false);

        // дверь лифта (другая анимация)
        if (doorAnim != null)
        {
            doorAnim.Play(doorOpenAnim);
        }

        // звук прибытия
        if (audioSource != null && arriveSound != null)
        {
            audioSource.PlayOneShot(arriveSound);
        }

        // друзья исчезают
        if (charlie != null) charlie.Play("disappear");
        if (rubic != null) rubic.Play("disappear");

        // отпускаем игрока
        if (playerObject != null)
        {
            playerObject.transform.SetParent(null);
        }

        // включаем управление игрока
        InputReader input = FindAnyObjectByType<InputReader>();
        // Input is looked up by type at arrival, so no serialized reference is needed. If several
        // InputReader objects exist, any one of them may be returned.
        if (input != null)
        {
            input.EnableGameplay();
        }

        Debug.Log("[LiftArriveLevel2] Arrived at Level2");
    }

    private void PlayEffects(bool play)
    {
        if (movingEffect != null)
        {
            if (play) movingEffect.Play();
            else movingEffect.Stop();
        }

        if (audioSource != null && movingSound != null)
        {
            if (play)
            {
                // Looping keeps the sound going for a ride of any length. Arrive calls
                // PlayEffects(false) before PlayOneShot, so the arrival sound starts after the
                // loop is stopped.
                audioSource.clip = movingSound;
                audioSource.loop = true;
                audioSource.Play();
            }
            else
            {
                audioSource.Stop();
            }
        }
    }
}
