using UnityEngine;
using Unity.Cinemachine;

/// <summary>
/// Runs the Telmeza event: camera switch on trigger, then spawn the shapeless object and blocks
/// when her dialogue ends.
/// </summary>
public class TelmezaEventController : MonoBehaviour
{
    [Header("Cameras")]
    [SerializeField] private CinemachineCamera playerCamera;
    [SerializeField] private CinemachineCamera eventCamera;

    [Header("Dialogue")]
    [SerializeField] private DialogTrigger telmezaDialog;

    [Header("Shapeless")]
    [SerializeField] private GameObject shapelessObject;

    [Header("Blocks")]
    [SerializeField] private GameObject blocks;

    // флаг старта события
    public bool eventStarted = false;

    private void Start()
    {
        if (shapelessObject != null)
            shapelessObject.SetActive(false);

        if (blocks != null)
            blocks.SetActive(false);
    }

    private void OnEnable()
    {
        if (DialogueManager.Instance != null)
        {
            // Subscribes only if DialogueManager already exists at enable time; otherwise the
            // dialogue end is never heard.
            DialogueManager.Instance.OnDialogueEnded += OnDialogueEnded;
        }
    }

    private void OnDisable()
    {
        if (DialogueManager.Instance != null)
        {
            DialogueManager.Instance.OnDialogueEnded -= OnDialogueEnded;
        }
    }

    private void OnDialogueEnded(DialogTrigger finishedTrigger)
    {
        // Other dialogues also raise this event; only Telmeza's dialogue continues the sequence.
        if (finishedTrigger != telmezaDialog)
            return;

        if (eventStarted)
            return;

        // Set here, so StartEvent can be called again until the dialogue finishes.
        eventStarted = true;

        if (shapelessObject != null)
            shapelessObject.SetActive(true);

        if (blocks != null)
            blocks.SetActive(true);
    }


    public void StartEvent()
    {
        // если событие уже начиналось — ничего не делаем
        if (eventStarted)
            return;


        // ❌ НЕ ставим eventStarted = true ЗДЕСЬ
        // переносим на событие диалога

        SwitchToEventCamera();
    }

    private void SwitchToEventCamera()
    {
        if (eventCamera != null)
            eventCamera.Priority = 20;

        if (playerCamera != null)
            playerCamera.Priority = 10;
    }
}
