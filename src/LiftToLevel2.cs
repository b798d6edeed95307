/*
 * Runs a one-way lift. On player contact it switches input to UI, shows two companion objects and
 * plays the door-close animation. After doorAnimDuration seconds it enables the MovingPlatform and
 * starts the looping effects. Arrive stops the effects, plays an arrival sound and sets
 * hasArrived, which together with isMoving blocks any further start.
 */
using System.Collections;
using UnityEngine;

public class LiftToLevel2 : MonoBehaviour
{
    [Header("Platform References")]
    [SerializeField] private Transform targetPoint;
    [SerializeField] private MovingPlatform movingPlatform;

    [Header("Door Animation")]
    [SerializeField] private Animator doorAnim;
    [SerializeField] private string doorCloseAnim = "lif_door_close";
    [SerializeField] private float doorAnimDuration = 0.8f;

    [Header("Friends")]
    [SerializeField] private GameObject charlie;
    [SerializeField] private GameObject rub;

    [Header("Effects (Optional)")]
    [SerializeField] private ParticleSystem movingEffect;
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip movingSound;
    [SerializeField] private AudioClip arriveSound;

    /// <summary>
    /// isMoving is set only after the door delay, and hasArrived only by Arrive. Together they stop
    /// the trigger from starting the lift again.
    /// </summary>
    private bool isMoving;
    private bool hasArrived;
    public bool playerOnPlatform;
    [SerializeField] private InputReader playerInput;

    private Vector3 startPosition;

    void Start()
    {
        // The platform stays disabled until the doors have closed.
        movingPlatform.enabled = false;
        startPosition = transform.position;
        charlie.SetActive(false);
        rub.SetActive(false);
        if (movingEffect != null)
            movingEffect.Stop();

        if (audioSource != null)
            audioSource.Stop();
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (!other.CompareTag("Player"))
            return;

        // если уже едем или уже приехали - повторный запуск не нужен
        if (isMoving || hasArrived)
            return;

        if (other.CompareTag("Player"))
        {
            playerOnPlatform = true;
            StartCoroutine(StartLift());
        }
    }

    private IEnumerator StartLift()
    {
        if(!playerOnPlatform)
            yield break; 
        
        // Switching the InputReader to UI takes control from the player for the ride, and nothing
        // in this class switches it back.
        playerInput.EnableUI();
        charlie.SetActive(true);
        rub.SetActive(true);

        if (doorAnim != null && !string.IsNullOrEmpty(doorCloseAnim))
        {
            doorAnim.Play(doorCloseAnim);
        }

        // WaitForSeconds uses scaled time. With the default 0.8 and timeScale 1, the platform
        // starts 0.8 seconds after contact, and the wait stops advancing during a pause.
        yield return new WaitForSeconds(doorAnimDuration);

        isMoving = true;
        movingPlatform.enabled = true;
        PlayEffects(true);
    }

    private void Arrive()
    {
        hasArrived = true;
        isMoving = false;

        PlayEffects(false);

        if (audioSource != null && arriveSound != null)
        {
            audioSource.PlayOneShot(arriveSound);
        }

        Debug.Log("[LiftToLevel2] Arrived");
    }

    private void PlayEffects(bool play)
    {
        if (movingEffect != null)
        {
            if (play)
                movingEffect.Play();
            else
                movingEffect.Stop();
        }

        if (audioSource != null && movingSound != null)
        {
            if (play)
            {
                // The moving sound loops until PlayEffects(false) stops the whole AudioSource.
                // Arrive then plays the arrival clip as a one-shot on that same source.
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
