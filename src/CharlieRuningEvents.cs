/*
 * Runs a short cutscene in which Charlie runs to a target point and then jumps. Start hides the
 * jump object and starts the event at once. The event hides the player, raises Charlie's camera
 * priority and plays the run sound. Update then moves Charlie each frame until he is within 0.05
 * units of the target, and at that point the jump object is shown and this object is destroyed.
 */
using UnityEngine;
using Unity.Cinemachine;

public class CharlieRuningEvents : MonoBehaviour
{
    [SerializeField] private Transform targetPos;
    [SerializeField] private GameObject player;
    [SerializeField] private GameObject jumpAnim;
    [SerializeField] private CinemachineCamera charlieCam;
    [SerializeField] private GameObject panelAnimation;

    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip runSound;

    /// <summary>
    /// Speed in world units per second; at 5 with a 0.02 s frame, Charlie moves 0.1 units that
    /// frame.
    /// </summary>
    public float charlieRunningSpeed = 5f;

    private bool isRunning = false;

    private void Start()
    {
        jumpAnim.SetActive(false);
        StartEvent();
    }

    public void StartEvent()
    {
        if (player != null)
        {
            player.SetActive(false);
        }

        if (charlieCam != null)
        {
            // Priority 20 lets this Cinemachine camera take over from any camera with a lower
            // priority.
            charlieCam.Priority = 20;
        }


        if (runSound != null)
            audioSource.PlayOneShot(runSound);

        isRunning = true;
    }

    void Update()
    {
        // No movement happens before StartEvent has run, after the target is reached, or when no
        // target is assigned.
        if (!isRunning || targetPos == null)
            return;

        MoveToTarget();
    }

    void MoveToTarget()
    {
        // MoveTowards never overshoots the target. Assigning the Vector2 result to the position
        // sets z to 0.
        transform.position = Vector2.MoveTowards(
            transform.position,
            targetPos.position,
            charlieRunningSpeed * Time.deltaTime
        );

        if (Vector2.Distance(transform.position, targetPos.position) < 0.05f)
        {
            // Clearing the flag first keeps the arrival from being handled more than once before
            // Destroy takes effect at the end of the frame.
            isRunning = false;
            OnReachedTarget();
        }
    }


    public void DisplayPanelAnim()
    {
        if (panelAnimation != null)
        {
            panelAnimation.SetActive(true);
        }
        else
        {
            return;
        }
    }

    public void HidePanelAnim()
    {
        if (panelAnimation != null)
        {
            panelAnimation.SetActive(false);
        }
        else
        {
            return;
        }
    }

    public void PlayJump()
    {
        jumpAnim.SetActive(true);
        // Destroy removes this object after the current frame; the jump object it just activated
        // keeps running.
        Destroy(gameObject);
    }

    void OnReachedTarget()
    {
        Debug.Log("Чарли добежал!");
        PlayJump();
    }
}
