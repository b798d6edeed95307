/*
 * Shows the companion objects listed on the active dialogue when its first line appears, and plays
 * their disappear animation when the dialogue ends, driven by two DialogueManager events.
 * Subscription happens in Start, so DialogueManager.Instance must exist by then, or no events
 * arrive. Separately, LateUpdate copies the player's horizontal flip onto every companion sprite
 * each frame.
 */
using UnityEngine;

public class DialogueCompanions : MonoBehaviour
{
    [Header("Companion Sprites")]
    [SerializeField] SpriteRenderer[] companionSprites;
    GameObject[] currentCompanions;

    void Start()
    {
        if (DialogueManager.Instance != null)
        {
            DialogueManager.Instance.OnDialogueLineShown += OnDialogueLineShown;
            DialogueManager.Instance.OnDialogueEnded += OnDialogueEnded;
        }
    }

    void OnDestroy()
    {
        if (DialogueManager.Instance != null)
        {
            DialogueManager.Instance.OnDialogueLineShown -= OnDialogueLineShown;
            DialogueManager.Instance.OnDialogueEnded -= OnDialogueEnded;
        }
    }

    void OnDialogueLineShown(int index, DialogueLine line)
    {
        // Показываем компаньонов только на первой строке
        if (index == 0)
        {
            // Скрываем предыдущих компаньонов если были
            HideCurrentCompanions();

            // Ищем компаньонов для текущего триггера
            var trigger = DialogueManager.Instance.CurrentTrigger;
            if (trigger != null)
            {
                var dialogue = trigger.GetDialogue();
                if (dialogue != null && dialogue.companionsToShow != null)
                {
                    // The array reference is kept so that HideCurrentCompanions later targets the
                    // same objects, even after CurrentTrigger changes.
                    currentCompanions = dialogue.companionsToShow;
                    ShowCompanions();
                }
            }
        }
    }

    void ShowCompanions()
    {
        if (currentCompanions == null) return;

        foreach (var companion in currentCompanions)
        {
            if (companion != null)
            {
                Animator animCompanion = companion.GetComponent<Animator>();
                companion.SetActive(true);
                // The object is activated before the appear state is played, because an Animator
                // on an inactive object does not play.
                animCompanion.Play("apear");
            }
        }
    }

    void OnDialogueEnded(DialogTrigger trigger)
    {
        HideCurrentCompanions();
    }

    void HideCurrentCompanions()
    {
        if (currentCompanions == null) return;
        foreach (var companion in currentCompanions)
        {
            if (companion != null)
            {
                var animator = companion.GetComponent<Animator>();
                // Companions are not deactivated here; only the disappear state is played, and the
                // stored array is cleared so that a second call does nothing.
                animator.Play("disappear");
            }
        }
        currentCompanions = null;
    }

    void LateUpdate()
    {
        if (companionSprites == null) return;

        SpriteRenderer playerSprite = null;
        // The player is looked up by tag every frame; if it is missing or has no child
        // SpriteRenderer, no sprite changes.
        var playerObj = GameObject.FindGameObjectWithTag("Player");
        if (playerObj != null)
        {
            playerSprite = playerObj.GetComponentInChildren<SpriteRenderer>();
        }

        if (playerSprite == null) return;

        foreach (var sprite in companionSprites)
        {
            if (sprite != null)
            {
                sprite.flipX = playerSprite.flipX;
            }
        }
    }
}
