/*
 * Starts a dialogue through the DialogueManager singleton, in the way triggerMode selects, and
 * keeps per-trigger progress that the manager reads and updates. Awake registers the trigger with
 * DialogueRegistry and OnDestroy removes it. OnEnable subscribes TriggerDialogue to the input
 * reader's interact event, and OnDisable unsubscribes it and clears playerInside. Every start path
 * goes through CanTrigger, sets hasTriggered and calls StartDialogue with the stored currentIndex,
 * so a later session resumes where SaveProgress left off. MarkAsCompleted, together with
 * triggerOnce, blocks any further start.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.InputSystem;

// =============================
// DialogTrigger
// =============================
// Управляет запуском диалога при входе игрока и инициализацией сессии.
public class DialogTrigger : MonoBehaviour
{
    // =============================
    // Поля Инспектора
    // =============================

    [Header("Unique ID")]
    [SerializeField] private string triggerID = "npc_default";

    [SerializeField] Dialogue dialogue;      // компаньоны и реплики диалога
    [SerializeField] InputReader inputReader;

    [SerializeField] GameObject button; // кнопка с Е для подсказки взаимодействия
    [SerializeField] TriggerMode triggerMode;

    [SerializeField] bool triggerOnce = true;
    /// <summary>
    /// Set by each start path and by RestoreProgress; CanTrigger does not read it, and it is
    /// exposed only through HasTriggered.
    /// </summary>
    bool hasTriggered = false;
    // флаг: был ли запущен диалог ////////// для кнопки
    bool hasCompleted = false;
    // Внутренний флаг для "полный завершения" диалога //////////// для кнопки
    [Header("Voice settings")]
    [SerializeField] AudioSource audioSource;
    [SerializeField] AudioClip voice;
    public bool playerInside; // был ли игрок в триггере

    /// <summary>
    /// Resume point passed to StartDialogue; it starts at 0 and changes only through SaveProgress
    /// and RestoreProgress.
    /// </summary>
    int currentIndex; // текущее состояние диалога

    public string TriggerID => triggerID;
    public bool HasTriggered => hasTriggered;
    public int CurrentIndex => currentIndex;

    // =============================
    // Регистрация/сброс
    // =============================

    void Awake()
    {
        DialogueRegistry.Register(this);
    }

    void OnDestroy()
    {
        DialogueRegistry.Unregister(this);
    }

    void OnEnable()
    {
        if (inputReader != null)
        {
            // Subscribing here and removing the handler in OnDisable keeps one subscription per
            // enable cycle.
            inputReader.InteractWithNPC += TriggerDialogue;
        }

        if(triggerMode == TriggerMode.OnEnable)
        {
            // In OnEnable mode the dialogue starts as soon as the component is enabled, without
            // checking playerInside.
            TryEnableTrigger();
        }

    }
    void OnDisable()
    {
        if (inputReader != null)
        {
            inputReader.InteractWithNPC -= TriggerDialogue;
        }

        // Resets presence so that TriggerDialogue rejects input until the player enters again.
        playerInside = false;
    }
    // =============================
    // Доступ к данным
    // =============================

    // Возвращает Dialogue
    public Dialogue GetDialogue()
    {
        return dialogue;
    }
    // =============================
    // Вход/выход игрока
    // =============================
    public void PlayVoice()
    {
        if (voice == null)
        {
            return;
        }
        // Pitch varies between 0.95 and 1.05 so repeated plays differ slightly; when voice is null
        // the early return also leaves the hint button visible.
        audioSource.pitch = UnityEngine.Random.Range(0.95f, 1.05f);
        audioSource.PlayOneShot(voice);
        if (button != null)
        {
            button.SetActive(false);
        }
    }
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (!collision.CompareTag("Player"))
        {
            return;
        }

        playerInside = true;

        // In OnEnter mode entering is enough to start the dialogue; the other modes wait for
        // input, enabling or LetsTalk.
        if (triggerMode == TriggerMode.OnEnter)
        {
            TryAutoTrigger();
        }

    }

    void OnTriggerExit2D(Collider2D collision)
    {
        if (!collision.CompareTag("Player"))
        {
            return;
        }

        playerInside = false;
    }

    /// <summary>
    /// Refuses a start when the dialogue is completed and triggerOnce is set, when no
    /// DialogueManager exists, or while any dialogue is running; with triggerOnce false a completed
    /// dialogue can start again from currentIndex.
    /// </summary>
    bool CanTrigger()
    {
        if (hasCompleted && triggerOnce)
        {
            return false;
        }

        if (DialogueManager.Instance == null)
        {
            return false;
        }

        if (DialogueManager.Instance.IsDialogueActive)
        {
            return false;
        }

        return true;
    }

    void TryAutoTrigger()
    {
        if (!CanTrigger())
        {
            return;
        }

        hasTriggered = true;

        DialogueManager.Instance.StartDialogue(dialogue, this, currentIndex);
    }

    void TryManualTrigger()
    {

        if (!CanTrigger())
        {

            return;
        }

        hasTriggered = true;


        DialogueManager.Instance.StartDialogue(dialogue, this, currentIndex);
    }

    public void LetsTalk()
    {
        // Only Manual mode answers this external call; in every other mode it does nothing.
        if (triggerMode != TriggerMode.Manual)
        {
            return;
        }

        TryManualTrigger();


    }
    void TryEnableTrigger()
    {
        if (!CanTrigger())
        {

            return;
        }

        hasTriggered = true;


        DialogueManager.Instance.StartDialogue(dialogue, this, currentIndex);
    }



    // =============================
    // Запуск диалога
    // =============================
    // Вызывается по вводу игрока
    public void TriggerDialogue()
    {
        // блокировка запуска по Input, если игрока нет внутри
        if (!playerInside)
        {
            return;
        }

        // защита: триггер не активирован
        if (!CanTrigger())
        {
            return;
        }


        hasTriggered = true;

        DialogueManager.Instance.StartDialogue(dialogue, this, currentIndex);
    }

    /// <summary>
    /// Stores the index to resume from on the next start; no range check is done here.
    /// </summary>
    public void SaveProgress(int newIndex)
    {
        currentIndex = newIndex;
    }

    public void MarkAsCompleted()
    {
        hasCompleted = true;
    }

    /// <summary>
    /// Restores the index and marks the trigger as triggered, while hasCompleted keeps whatever
    /// value it already had.
    /// </summary>
    public void RestoreProgress(int savedIndex)
    {
        currentIndex = savedIndex;
        hasTriggered = true;

        if (hasCompleted)
        {
            hasCompleted = true;
        }
        else
        {
            hasCompleted = false;
        }

        Debug.Log($"[DialogTrigger] RestoreProgress: {triggerID}, index={savedIndex}, hasCompleted={hasCompleted}");
    }

}
