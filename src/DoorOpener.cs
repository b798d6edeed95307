/*
 * Runs a vine door that a player weapon opens once, enabling its animator, triggering the flower
 * animation and hiding the door object after a delay. Each door registers with DoorRegistry in
 * Start and unregisters on destroy. RestoreOpenedState sets the same opened state directly, with
 * the door animation already at its end.
 */
using System.Collections;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.VFX;

public class DoorOpener : MonoBehaviour
{
    public GameObject door;
    public PlayerCombat weapon;
    public float hideDoorDelay = 4f;
    public Animator animDoor;
    public Animator flowerEffect;
    public VisualEffect burst;
    private GlowPulse glowPulse;

    [Header("Persistence")]
    [SerializeField] private string doorID = "liane_1";

    public string DoorID => doorID;
    public bool IsOpened { get; private set; }

    void Start()
    {
        glowPulse = GetComponent<GlowPulse>();
        // The door starts visible with its animator off, so no opening animation plays until
        // OpenLiane enables it.
        animDoor.enabled = false;
        door.SetActive(true);
        burst.enabled = false;

        DoorRegistry.Register(this);
        Debug.Log($"[DoorOpener] Registered: {doorID}, IsOpened={IsOpened}");
    }

    private void OnDestroy()
    {
        DoorRegistry.Unregister(this);
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        // The IsOpened check makes repeated weapon hits open the door only once.
        if (collision.CompareTag("PlayerWeapon") && !IsOpened)
        {
            OpenLiane();
        }
    }

    private void OpenLiane()
    {
        IsOpened = true;
        Debug.Log("[DoorOpener] Opened: " + doorID);

        // Turning the animator on lets it start from its default state.
        animDoor.enabled = true;
        flowerEffect.SetTrigger("Open");
        // The door stays active through the opening animation and is hidden only after
        // hideDoorDelay, 4 seconds by default.
        StartCoroutine(HideDoorAfterDelay());
        burst.enabled = false;
    }

    public void LianeOpen()
    {
        animDoor.Play("DoorOpen");
    }

    IEnumerator HideDoorAfterDelay()
    {
        yield return new WaitForSeconds(hideDoorDelay);
        door.SetActive(false);
    }

    public void PlayBurst()
    {
        burst.enabled = true;
        burst.SendEvent("OnPlay");
        // Turns off the GlowPulse on this object once the burst fires.
        glowPulse.enabled = false;
    }

    /// <summary>
    /// Called when restoring from save — opens the door WITHOUT replaying animation or burst.
    /// </summary>
    public void RestoreOpenedState()
    {
        // An already opened door is left alone, so a repeated restore does nothing.
        if (IsOpened) return;

        IsOpened = true;
        animDoor.enabled = true;
        // Layer 0 with normalized time 1 jumps straight to the end of the DoorOpen state.
        animDoor.Play("DoorOpen", 0, 1f);
        if (flowerEffect != null)
        {
            flowerEffect.SetTrigger("Open");
        }
        door.SetActive(false);
        Debug.Log($"[DoorOpener] Restored opened state: {doorID}");
    }
}
