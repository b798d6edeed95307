/*
 * Door whose open state is tracked through the PersistentObject required on the same GameObject.
 * Awake always starts it closed, OpenDoor shows the opened visuals, disables the blocker and marks
 * the object collected, and RestoreDoorState can only open the door, never close it.
 */
using UnityEngine;

/// <summary>
/// Pintu yang persisten.
/// Setelah dibuka, status tersimpan dan tidak tertutup lagi.
/// </summary>
[RequireComponent(typeof(PersistentObject))]
public class PersistentDoor : MonoBehaviour
{
    [SerializeField] private GameObject closedState;
    [SerializeField] private GameObject openedState;
    [SerializeField] private Collider2D blocker;

    private PersistentObject persistentObject;

    private void Awake()
    {
        persistentObject = GetComponent<PersistentObject>();
        SetDoorState(false);
    }

    public void OpenDoor()
    {
        SetDoorState(true);
        // Depending on PersistentObject settings, this may destroy the whole door GameObject after
        // 0.5 seconds or deactivate it.
        persistentObject.MarkAsCollected();
    }

    private void SetDoorState(bool opened)
    {
        if (closedState != null) closedState.SetActive(!opened);
        if (openedState != null) openedState.SetActive(opened);
        if (blocker != null) blocker.enabled = !opened;
    }

    public void RestoreDoorState(bool wasOpened)
    {
        if (wasOpened) SetDoorState(true);
    }
}
