/*
 * Takes the player back to Level1 by lift. A Player-tagged object entering the trigger is parented
 * to the lift and switched to UI input. After the door closes and one second passes, the lift
 * moves vertically toward targetPoint. Once the lift is within stopDistance of that height,
 * LoadLevel1 records level1SpawnPosition as the respawn checkpoint, saves through SaveManager if
 * it exists, and loads the scene by name.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

[RequireComponent(typeof(Rigidbody2D))]
public class LiftReturnLevel1 : MonoBehaviour
{
    [Header("Movement")]
    [SerializeField] private Transform targetPoint;
    [SerializeField] private float moveSpeed = 3f;
    [SerializeField] private float stopDistance = 0.1f;

    [Header("Door Animation")]
    [SerializeField] private Animator doorAnim;
    [SerializeField] private string doorCloseAnim = "lif_door_close";

    [Header("Player")]
    [SerializeField] private Collider2D triggerCollider;
    [SerializeField] private Vector3 level1SpawnPosition; // спавн игрока в Level1

    [Header("Scene")]
    [SerializeField] private string level1SceneName = "Level1";

    [Header("Effects")]
    [SerializeField] private ParticleSystem movingEffect;
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip movingSound;

    private Rigidbody2D rb;
    private bool isMoving;
    private GameObject playerObject;
    private InputReader playerInput;

    private void Start()
    {
        rb = GetComponent<Rigidbody2D>();

        rb.bodyType = RigidbodyType2D.Kinematic;
        rb.interpolation = RigidbodyInterpolation2D.Interpolate;
        rb.constraints = RigidbodyConstraints2D.FreezeRotation;

        // Forced to be a trigger, so the player entering it fires OnTriggerEnter2D instead of
        // colliding.
        if (triggerCollider != null)
        {
            triggerCollider.isTrigger = true;
        }

        if (movingEffect != null)
            movingEffect.Stop();

        if (audioSource != null)
            audioSource.Stop();
    }

    private void FixedUpdate()
    {
        if (!isMoving)
            return;

        float targetY = targetPoint.position.y;
        Vector2 pos = rb.position;

        float newY = Mathf.MoveTowards(
            pos.y,
            targetY,
            moveSpeed * Time.fixedDeltaTime
        );

        rb.MovePosition(new Vector2(pos.x, newY));

        if (Mathf.Abs(newY - targetY) <= stopDistance)
        {
            LoadLevel1();
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // Only a ride already under way ignores new entries; isMoving is still false during
        // StartReturn's one-second wait.
        if (isMoving)
            return;

        if (!other.CompareTag("Player"))
            return;

        playerObject = other.gameObject;
        // May be null; StartReturn checks it before switching input.
        playerInput = playerObject.GetComponent<InputReader>();

        StartCoroutine(StartReturn());
    }
    private IEnumerator StartReturn()
    {
        // делаем ребёнка
        playerObject.transform.SetParent(transform);

        // переключаем ввод на UI
        if (playerInput != null)
        {
            // The UI map takes gameplay control away for the ride, and this script does not switch
            // it back before the scene load.
            playerInput.EnableUI();
        }

        // закрываем дверь
        if (doorAnim != null && !string.IsNullOrEmpty(doorCloseAnim))
        {
            doorAnim.Play(doorCloseAnim);
        }

        yield return new WaitForSeconds(1f);

        isMoving = true;
        PlayEffects(true);
    }

    private void LoadLevel1()
    {
        //  Сохраняем позицию спавна
        PlayerRespawn.lastCheckPointPosition = level1SpawnPosition;
        // Static fields keep their values across the scene load, so this checkpoint is still set
        // when Level1 starts.
        PlayerRespawn.hasCheckpoint = true;

        if (SaveManager.Instance != null)
            SaveManager.Instance.SaveGame();

        // Loading by name requires level1SceneName to be in the build's scene list.
        SceneManager.LoadScene(level1SceneName);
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
