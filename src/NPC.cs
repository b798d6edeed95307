using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.InputSystem;
using TMPro;
using System.Collections;
using UnityEngine.UI;
public class NPC : MonoBehaviour
{

    public NPCDialogue dialogueData;
    public GameObject dialoguePanel;
    public TMP_Text dialogueText;
    public TMP_Text nameText;
    public bool playerReady = false;

    private int dialogueIndex;
    private bool isTyping, isDialogueActive;

    public InputReader inputReader;

    public void Interact()
    {
        // Both checks must pass: an assigned asset and the player inside the trigger.
        if (dialogueData == null || !playerReady)
        {
            return;
        }
        if (isDialogueActive)
        {
            NextLine();
        }
        else
        {
            StartDialogue();
        }
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            playerReady = true;
            Debug.Log("Ready to have a dialog");
        }
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            playerReady = false;
        }
    }

    void StartDialogue()
    {
        if (playerReady == true)
        {
            isDialogueActive = true;
            dialogueIndex = 0;

            nameText.SetText(dialogueData.npcName);

            dialoguePanel.SetActive(true);
            StartCoroutine(TypeLine());
        }
    }
    void NextLine()
    {
        if (isTyping)
        {
            // Stopping the typing coroutine and writing the full line lets a press during typing
            // reveal the whole line instead of skipping it.
            StopAllCoroutines();
            dialogueText.SetText(dialogueData.dialogueLines[dialogueIndex]);
            isTyping = false;
        }
        else if (++dialogueIndex < dialogueData.dialogueLines.Length)
        {
            StartCoroutine(TypeLine());
        }
        else
        {
            // Reached when the incremented index equals the line count, for example 3 with 3
            // lines.
            EndDialogue();
        }
    }
    IEnumerator TypeLine()
    {
        isTyping = true;
        dialogueText.SetText("");

        foreach (char letter in dialogueData.dialogueLines[dialogueIndex])
        {
            dialogueText.text += letter;
            yield return new WaitForSeconds(dialogueData.typingSpeed);
        }

        isTyping = false;

        // Lines past the end of the flag array count as not auto-advanced, so the array may be
        // shorter than dialogueLines.
        if (dialogueData.autoPtogressLines.Length > dialogueIndex
            && dialogueData.autoPtogressLines[dialogueIndex])
        {
            yield return new WaitForSeconds(dialogueData.autoProgressDelay);
            NextLine();
        }
    }

    public void EndDialogue()
    {
        StopAllCoroutines();
        isDialogueActive = false;
        dialogueText.SetText("");
        dialoguePanel.SetActive(false);
    }
}
