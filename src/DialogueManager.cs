/*
 * Runs dialogue through one shared instance. StartDialogue either shows a timed hint through a
 * coroutine, or opens the panel and cuts the line list into a session. ShowNextLine walks that
 * session one line per OnInteract, typing each line out character by character. EndDialogue saves
 * the trigger's progress, marks the trigger completed and saves the game, while ForceEndDialogue
 * saves progress as zero instead. Listeners get each shown line, a last-line flag and the ended
 * trigger through events, and a language change redraws the line on screen.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class DialogueManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake by the first instance; any later copy destroys its own GameObject and leaves
    /// this untouched.
    /// </summary>
    public static DialogueManager Instance;
    public bool IsDialogueActive { get; private set; }
    public DialogTrigger CurrentTrigger { get; private set; }

    // --- Виджет диалоговой системы ---
    [Header("UI")]
    [SerializeField] GameObject dialoguePanel;

    [Header("UI Characters")]
    [SerializeField] Image leftIcon;
    [SerializeField] TMP_Text leftName;
    [SerializeField] Image rightIcon;
    [SerializeField] TMP_Text rightName;
    [SerializeField] TMP_Text dialogueText;
    [SerializeField] InputReader inputReader;

    [Header("Settings")]
    [SerializeField] private float typingSpeed = 0.03f;
    public Button submitButton;

    private List<DialogueLine> allLines;
    /// <summary>
    /// Always the index of the next line to show, because ShowNextLine increments it right after
    /// picking a line, so the line on screen is at currentLineIndex - 1.
    /// </summary>
    private int currentLineIndex = 0;
    private Coroutine typingCoroutine;
    private Coroutine hintCoroutine;
    private bool isTyping;
    private string currentFullLine;

    private Dialogue currentDialogue;

    // Срез текущей сессии диалога
    private int sessionStartIndex;
    /// <summary>
    /// Exclusive end of the session slice; ShowNextLine ends the dialogue when currentLineIndex
    /// reaches it.
    /// </summary>
    private int sessionEndIndex;

    // события подсказок по кнопкам для диалога
    public event System.Action<int, DialogueLine> OnDialogueLineShown;
    /// <summary>
    /// The flag compares against the whole line list, not the session end, so a session cut short
    /// by linesPerSession reports false on its final line.
    /// </summary>
    public event System.Action<bool> OnLastLineShown;
    public event System.Action<DialogTrigger> OnDialogueEnded;

    private void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            Destroy(gameObject);
            return;
        }

        if (dialoguePanel != null)
        {
            dialoguePanel.SetActive(false);
        }
    }

    /// <summary>
    /// The speaking side is drawn fully opaque and the other side gets alpha 0, so its old sprite
    /// and name stay assigned but invisible.
    /// </summary>
    private void ShowCharacter(DialogueLine line)
    {
        DialogCharacter character = line.character;
        string fullName = character.GetLocalizedName();

        if (character.side == DialogCharacter.CharacterSide.Left)
        {
            leftIcon.sprite = character.icon;
            leftName.text = fullName;
            leftIcon.color = Color.white;
            leftName.color = Color.white;

            rightIcon.color = new Color(1, 1, 1, 0);
            rightName.color = new Color(1, 1, 1, 0);
        }
        else
        {
            rightIcon.sprite = character.icon;
            rightName.text = fullName;
            rightIcon.color = Color.white;
            rightName.color = Color.white;

            leftIcon.color = new Color(1, 1, 1, 0);
            leftName.color = new Color(1, 1, 1, 0);
        }
    }

    public void StartDialogue(Dialogue dialogue, DialogTrigger trigger, int startIndex)
    {
        // A hint requested while any dialogue or hint is running is dropped.
        if (IsDialogueActive && dialogue.type == DialogueType.Hint)
        {
            // для подсказки — просто игнор
            return;
        }

        if (IsDialogueActive || dialogue == null) return;

        currentDialogue = dialogue;
        CurrentTrigger = trigger;
        IsDialogueActive = true;
        // Clearing here keeps the previous dialogue's faces and names from showing while the new
        // one starts.
        ClearCharacterUI();

        // подсказка
        if (dialogue.type == DialogueType.Hint)
        {
            hintCoroutine = StartCoroutine(HandleHint(dialogue));
        }
        else
        {
            // обычный или босс диалог
            dialoguePanel.GetComponent<Panel>().Open();

            // Выбираем кнопку по умолчанию без писка
            EventSystem.current.SetSelectedGameObject(null);
            EventSystem.current.SetSelectedGameObject(submitButton.gameObject);

            // Запоминаем полный список реплик и позицию
            allLines = dialogue.dialogueLines;
            currentLineIndex = startIndex;

            trigger?.PlayVoice();

            ShowSession();
        }

    }

    public void OnInteract()
    {
        if (!IsDialogueActive) return;
        if (currentDialogue != null && currentDialogue.type == DialogueType.Hint) return;

        // A press during typing only reveals the whole line, and the next press advances, so a
        // single press never skips a line unread.
        if (isTyping)
        {
            CompleteTyping();
        }
        else
        {
            ShowNextLine();
        }
    }

    private void ShowSession()
    {
        sessionStartIndex = currentLineIndex;
        sessionEndIndex = sessionStartIndex;

        // With no lines nothing is shown and the session is already over, so the next OnInteract
        // ends the dialogue.
        if (allLines == null || allLines.Count == 0)
            return;

        // Проверяем, используется ли ограничение на количество реплик
        if (currentDialogue != null && currentDialogue.useLineLimit)
        {
            // Вычисляем конец среза
            sessionEndIndex = Mathf.Min(
                sessionStartIndex + currentDialogue.linesPerSession,
                allLines.Count
            );
        }
        else
        {
            // Если ограничение нет — вся оставшаяся часть диалога
            sessionEndIndex = allLines.Count;
        }

        ShowNextLine();
    }

    private void ShowNextLine()
    {
        // Reaching the session end closes the whole dialogue even when lines remain, and the index
        // reached is what EndDialogue saves.
        if (currentLineIndex >= sessionEndIndex)
        {
            EndDialogue();
            return;
        }

        DialogueLine line = allLines[currentLineIndex];
        ShowCharacter(line);

        currentFullLine = line.GetLocalizedLine();
        bool isLast = (currentLineIndex == allLines.Count - 1);

        OnDialogueLineShown?.Invoke(currentLineIndex, line);
        OnLastLineShown?.Invoke(isLast);

        // Incremented before typing starts, which RefreshCurrentDialogue relies on when it reads
        // currentLineIndex - 1.
        currentLineIndex++;

        // Stopping the old typer keeps two coroutines from appending characters into the same
        // text.
        if (typingCoroutine != null)
            StopCoroutine(typingCoroutine);

        typingCoroutine = StartCoroutine(TypeLine(currentFullLine));
    }

    private IEnumerator TypeLine(string text)
    {
        isTyping = true;
        dialogueText.text = "";

        foreach (char c in text)
        {
            dialogueText.text += c;
            // A line takes its length times typingSpeed to appear, e.g. 40 characters at 0.03 s
            // take 1.2 s.
            yield return new WaitForSeconds(typingSpeed);
        }

        isTyping = false;
    }

    private void CompleteTyping()
    {
        if (typingCoroutine != null)
            StopCoroutine(typingCoroutine);

        // Shows the stored full line at once, so the text matches whatever TypeLine would have
        // finished with.
        dialogueText.text = currentFullLine;
        isTyping = false;
    }

    public void EndDialogue()
    {
        IsDialogueActive = false;

        if (typingCoroutine != null)
            StopCoroutine(typingCoroutine);

        dialoguePanel.GetComponent<Panel>().Close();

        // Если диалог закончился — ограничиваем индекс последней репликой
        if (allLines != null && allLines.Count > 0 && currentLineIndex >= allLines.Count)
        {
            currentLineIndex = allLines.Count - 1;
        }

        // Kept in a local so MarkAsCompleted and OnDialogueEnded still get the trigger after
        // CurrentTrigger is set to null below.
        DialogTrigger triggerRef = CurrentTrigger;

        CurrentTrigger?.SaveProgress(currentLineIndex);
        triggerRef?.MarkAsCompleted();

        CurrentTrigger = null;
        OnDialogueEnded?.Invoke(triggerRef);
        ClearCharacterUI();
        currentDialogue = null;

        // Saving only runs when a SaveManager exists.
        if (SaveManager.Instance != null)
        {
            SaveManager.Instance.SaveGame();
            Debug.Log("[DialogueManager] Game saved after dialogue");
        }
    }

    // принудительное закрытие диалога
    public void ForceEndDialogue()
    {
        if (!IsDialogueActive) return;

        if (typingCoroutine != null)
            StopCoroutine(typingCoroutine);

        // A hint stopped early never reaches its own unlock step, so gameplay input is restored
        // here when that hint had locked the player.
        if (hintCoroutine != null)
        {
            StopCoroutine(hintCoroutine);
            hintCoroutine = null;
            if (currentDialogue != null && currentDialogue.lockPlayer)
                inputReader.EnableGameplay();
        }

        // начинаем с начала
        IsDialogueActive = false;

        DialogTrigger triggerRef = CurrentTrigger;
        // Progress is stored as 0, unlike EndDialogue, and the trigger is not marked completed.
        if (CurrentTrigger != null)
            CurrentTrigger.SaveProgress(0);

        dialoguePanel.GetComponent<Panel>().Close();

        CurrentTrigger = null;

        OnDialogueEnded?.Invoke(triggerRef);

        ClearCharacterUI();
    }

    public void TryCancel()
    {
        if (!IsDialogueActive) return;

        ForceEndDialogue();
    }

    private IEnumerator HandleHint(Dialogue dialogue)
    {
        dialoguePanel.GetComponent<Panel>().Open();

        // Only the first line of a hint is shown.
        DialogueLine line = dialogue.dialogueLines[0];

        // текст без персонажей
        ClearCharacterUI();
        dialogueText.text = line.GetLocalizedLine();

        if (dialogue.lockPlayer)
        {
            Debug.Log("[DialogueManager] Locking player for hint dialogue.");
            // Switches input to UI for the hint's duration; gameplay input is restored after the
            // wait below.
            inputReader.EnableUI();
        }

        yield return new WaitForSeconds(dialogue.hintDuration);

        dialoguePanel.GetComponent<Panel>().Close();

        if (dialogue.lockPlayer)
        {
            inputReader.EnableGameplay();
        }

        // A finished hint resets the state itself without EndDialogue, so it saves no progress,
        // raises no OnDialogueEnded and does not save the game.
        IsDialogueActive = false;
        dialogueText.text = "";
        ClearCharacterUI();
        hintCoroutine = null;
    }

    /// <summary>
    /// Only icon alpha and name text are cleared; name colors keep whatever ShowCharacter last set.
    /// </summary>
    private void ClearCharacterUI()
    {
        leftIcon.sprite = null;
        rightIcon.sprite = null;

        leftIcon.color = new Color(1, 1, 1, 0);
        rightIcon.color = new Color(1, 1, 1, 0);

        leftName.text = "";
        rightName.text = "";
    }

    private void OnEnable()
    {
        if (LocalizationManager.Instance != null)
        {
            // Subscribes only if LocalizationManager already exists when this component is
            // enabled.
            LocalizationManager.Instance.OnLanguageChanged += RefreshCurrentDialogue;
        }
    }

    private void OnDisable()
    {
        if (LocalizationManager.Instance != null)
        {
            LocalizationManager.Instance.OnLanguageChanged -= RefreshCurrentDialogue;
        }
    }

    private void RefreshCurrentDialogue()
    {
        if (!IsDialogueActive) return;

        // The line on screen sits one behind currentLineIndex, so an index of 0 means no line has
        // been shown yet and only the text is reset.
        if (allLines != null && currentLineIndex > 0 && currentLineIndex - 1 < allLines.Count)
        {
            // обновляем имя и текст
            ShowCharacter(allLines[currentLineIndex - 1]);
            currentFullLine = allLines[currentLineIndex - 1].GetLocalizedLine();
        }

        // This also cuts any typing in progress short.
        dialogueText.text = currentFullLine;
    }
}
