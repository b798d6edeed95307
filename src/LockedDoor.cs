/*
 * Opens a door only for a player who carries a specific key item. Entering the trigger caches the
 * player's inventory and subscribes TryOpenDoor to the interact event; leaving unsubscribes it. A
 * successful try scans the inventory slots for the key, plays the door's opened animation,
 * disables the blocker, marks the persistent object collected and saves. On Start, a persistent
 * object already marked destroyed reopens the door at once.
 */
using System.Collections;
using TMPro;
using UnityEngine;

public class LockedDoor : MonoBehaviour
{
    [Header("Key")]
    [SerializeField] private ItemData requiredKey;

    [Header("Door")]
    [SerializeField] private GameObject door;
    [SerializeField] private Collider2D doorBlocker;

    [Header("Messages")]
    [SerializeField] private GameObject messagePanel;
    [SerializeField] private TMP_Text messageText;
    [SerializeField] private float messageDuration = 1.5f;

    [Header("Persistence")]
    [SerializeField] private PersistentObject persistentObject;
    [SerializeField] private InputReader inputReader;

    /// <summary>
    /// Only OpenDoor sets this, and nothing clears it, so after opening, later entries and tries
    /// return early.
    /// </summary>
    private bool isOpened;
    public bool playerInside;
    private NoraInventory playerInventory;

    private void Start()
    {
        if (door != null)
        {
            door.SetActive(true);
        }

        if (messagePanel != null)
        {
            messagePanel.SetActive(false);
        }

        // проверка на уже открытую дверь
        if (persistentObject != null && persistentObject.IsDestroyed)
        {
            OpenDoor();
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (!other.CompareTag("Player"))
            return;

        if (isOpened)
            return;

        playerInside = true;

        playerInventory = other.GetComponent<NoraInventory>();

        if (inputReader != null)
        {
            // Subscribing on each entry means interact presses made while outside the trigger
            // never reach this door.
            inputReader.InteractEvent += TryOpenDoor;
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (!other.CompareTag("Player"))
            return;

        playerInside = false;
        playerInventory = null;

        if (inputReader != null)
        {
            inputReader.InteractEvent -= TryOpenDoor;
        }
    }

    public void TryOpenDoor()
    {
        if (!playerInside || isOpened)
            return;

        if (playerInventory == null)
            return;

        // cooldown спам защита
        if (Time.time - lastTryTime < tryCooldown)
            return;

        // This is recorded only after the cooldown check passes, so ignored presses don't extend
        // the wait. With 0.5 s, presses at 1.0, 1.3 and 1.6 s give attempts at 1.0 and 1.6 only.
        // The -999 start value lets the first press through.
        lastTryTime = Time.time;

        if (HasKey())
        {
            ShowMessage(requiredKey.LocalizedName + " использован, дверь открыта");
            OpenDoor();

            if (inputReader != null)
            {
                inputReader.InteractEvent -= TryOpenDoor;
            }
        }
        else
        {
            ShowMessage("Нет ключа");
        }
    }

    private bool HasKey()
    {
        if (playerInventory == null)
            return false;

        foreach (InventorySlot slot in playerInventory.slots)
        {
            // Matches the assigned requiredKey asset only, not another item that merely shares its
            // name.
            if (slot.item == requiredKey)
                return true;
        }

        return false;
    }

    private void OpenDoor()
    {
        isOpened = true;

        if (door != null)
        {
            // The door object stays active and plays its open animation; DeactivateDoor is the
            // separate way to hide it.
            Animator anim = door.GetComponent<Animator>();
            if (anim != null)
            {
                anim.Play("opened");
            }
        }

        if (doorBlocker != null)
        {
            doorBlocker.enabled = false;
        }
        //     СОХРАНЯЕМ ПРОГРЕСС
        if (persistentObject != null)
        {
            // Without a persistent object, nothing is marked or saved, and Start has no flag to
            // reopen the door from.
            persistentObject.MarkAsCollected();

            if (SaveManager.Instance != null)
            {
                SaveManager.Instance.SaveGame();
            }
        }
    }

    public void DeactivateDoor()
    {
        door.SetActive(false);
    }

    private void ShowMessage(string text)
    {
        if (messagePanel == null || messageText == null)
            return;

        // Stopping coroutines cancels an earlier message's hide timer, so the new text stays for
        // the full messageDuration.
        StopAllCoroutines();
        StartCoroutine(ShowMessageRoutine(text));
    }

    private IEnumerator ShowMessageRoutine(string text)
    {
        messageText.text = text;
        messagePanel.SetActive(true);

        yield return new WaitForSeconds(messageDuration);

        messagePanel.SetActive(false);
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.yellow;
        Gizmos.DrawWireCube(transform.position, GetComponent<Collider2D>().bounds.size);
    }

    private float lastTryTime = -999f;
    private float tryCooldown = 0.5f;
}
