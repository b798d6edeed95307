/*
 * Makes a save altar that the player activates with the interact input while standing inside its
 * trigger. Activation heals the player, writes the respawn position and camera room bounds into
 * PlayerRespawn's static fields, asks the level manager to respawn enemies and clear coins, moves
 * carried souls to SoulOrbEventsManager, and saves the game. The first activation also plays the
 * idol change and shows the notice; later ones skip those. Every enabled instance subscribes to
 * the same InteractEvent, so playerInside decides which altar reacts. Instances register with
 * CheckpointRegistry in Awake, and RestoreActivatedState marks an altar as activated when
 * restoring without healing or saving.
 */
using Unity.Cinemachine;
using UnityEngine;
using UnityEngine.VFX;

public class SafeArea : MonoBehaviour
{
    [Header("Unique ID")]
    [SerializeField] private string checkpointID = "checkpoint_1";

    [Header("References")]
    [SerializeField] private InputReader inputReader;
    [SerializeField] private MonoBehaviour levelManager;
    [SerializeField] private Transform savePoint;
    [SerializeField] private VisualEffect interactionVFX;
    [SerializeField] private Collider2D roomCollider;
    [SerializeField] private Animator wooo_anim;
    [SerializeField] private Animator changeIdolAnim;
    [SerializeField] private GameObject button;
    [SerializeField] private ParticleSystem orbParticles;
    [SerializeField] private int maxVisualOrbs = 30;

    [Header("Notice")]
    [SerializeField] private GameObject notice;

    /// <summary>
    /// Set by FirstTimeActivation or RestoreActivatedState and never cleared here, so every later
    /// interaction takes the NextTimeActivation path.
    /// </summary>
    public bool isActivated { get; private set; }
    /// <summary>
    /// Static, so it is shared by all SafeArea instances and holds whichever altar was activated
    /// most recently.
    /// </summary>
    public static string LastActivatedCheckpointID { get; private set; }
    public string CheckpointID => checkpointID;
    public Collider2D RoomCollider => roomCollider;

    /// <summary>
    /// Blocks repeated interact presses until UnlockInteraction clears it 0.5 seconds later, so one
    /// press cannot run activation and saving twice.
    /// </summary>
    private bool interactionLocked;
    [SerializeField] PlayerStats playerStats;
    public bool playerInside = false;
    


    private void Awake()
    {
        Debug.Log($"[SafeArea] Awake: {checkpointID}");

        if (interactionVFX != null)
            interactionVFX.enabled = false;

        // Registration happens in Awake, so the altar is in the registry even while disabled;
        // OnDestroy undoes it.
        CheckpointRegistry.Register(this);

        if (notice != null)
            notice.SetActive(false);


    }

    private void OnDestroy()
    {
        Debug.Log($"[SafeArea] OnDestroy: {checkpointID}, Scene is loaded: {gameObject.scene.isLoaded}");

        // While the scene is unloading, unregistering is skipped and the entry is left as it is.
        if (!gameObject.scene.isLoaded)
        {
            Debug.Log($"[SafeArea] Scene is unloading, skipping cleanup: {checkpointID}");
            return;
        }

        CheckpointRegistry.Unregister(this);
    }

 

    private void OnEnable()
    {
        Debug.Log($"[SafeArea] OnEnable: {checkpointID}");

        if (inputReader != null)
        {
            // Paired with the removal in OnDisable so a disabled altar stops receiving interact
            // presses and is not subscribed twice when enabled again.
            inputReader.InteractEvent += TryActivateSafeArea;
            Debug.Log($"[SafeArea] Subscribed to InteractEvent: {checkpointID}");
        }
        else
        {
            Debug.LogError($"[SafeArea] inputReader is NULL! {checkpointID}");
        }
    }

    private void OnDisable()
    {
        Debug.Log($"[SafeArea] OnDisable: {checkpointID}");

        if (inputReader != null)
        {
            inputReader.InteractEvent -= TryActivateSafeArea;
            Debug.Log($"[SafeArea] Unsubscribed from InteractEvent: {checkpointID}");
        }
    }


    private void OnTriggerEnter2D(Collider2D other)
    {
        

         if (!other.CompareTag("Player")) return;

        playerInside = true;

        if (button != null)
            button.SetActive(true);

        // Entering clears any lock left from an earlier press, so the player can interact at once
        // on arrival.
        interactionLocked = false;

        if (inputReader != null)
        {
            // Input is switched to gameplay mode on entry, so the interact action can fire even if
            // UI mode was left on.
            inputReader.EnableGameplay();
            Debug.Log($"[SafeArea] Forced InputReader to Gameplay mode: {checkpointID}");
        }


        Debug.Log($"[SafeArea] Player ENTERED: {checkpointID}, playerInside={playerInside}, interactionLocked={interactionLocked}");
    }

    private void OnTriggerExit2D(Collider2D other)
    {

        Debug.Log($"[SafeArea] OnTriggerExit2D: {checkpointID}, Tag: {other.tag}");
        if (!other.CompareTag("Player")) return;

        playerInside = false;

        if (button != null)
            button.SetActive(false);

        
        // Leaving hides the first-activation notice as well as the prompt button.
        if (notice != null)
            notice.SetActive(false);
    }

    private void TryActivateSafeArea()
    {
       

        // Both guards come before the lock is set, so a press from outside the area or during the
        // cooldown changes nothing.
        if (!playerInside) return;
        if (interactionLocked) return;
        interactionLocked = true;

        PlayInteractionVFX();
      
        

        if (!isActivated)
            FirstTimeActivation();
        else
            NextTimeActivation();

        // The rub orb check runs before the soul transfer, so the rub event can be queued or
        // played before any soul thresholds are reached in the same press.
        CheckRubOrbEvent();
        TransferSoulsToAltar();
        
        // Saving runs last, after activation and the transfer have updated respawn data and both
        // soul counters.
        SaveGame();
        

        StartCoroutine(UnlockInteraction());
    }

    private System.Collections.IEnumerator UnlockInteraction()
    {
        yield return new WaitForSeconds(0.5f);
        interactionLocked = false;
    }

    public void ApplyRoomCollider()
    {
        if (roomCollider == null)
        {
            return;
        }

        // The camera is looked up by tag first and by object name as a fallback; any missing link
        // stops the method with only a warning.
        GameObject cam = GameObject.FindWithTag("PlayerCamera");
        if (cam == null)
            cam = GameObject.Find("PlayerCamera");

        if (cam == null)
        {
            Debug.LogWarning($"[SafeArea] PlayerCamera not found: {checkpointID}");
            return;
        }

        CinemachineCamera vcam = cam.GetComponent<CinemachineCamera>();
        if (vcam == null)
        {
            Debug.LogWarning($"[SafeArea] CinemachineCamera not found: {checkpointID}");
            return;
        }

        CinemachineConfiner2D confiner = vcam.GetComponent<CinemachineConfiner2D>();
        if (confiner != null)
        {
            confiner.BoundingShape2D = roomCollider;
            // Cinemachine caches the confiner's bounds, so the cache is cleared to make the camera
            // use the new room shape.
            confiner.InvalidateBoundingShapeCache();
            Debug.Log($"[SafeArea] Room collider applied: {checkpointID}");
        }
        else
        {
            Debug.LogWarning($"[SafeArea] CinemachineConfiner2D not found: {checkpointID}");
        }
    }


    private void FirstTimeActivation()
    {
        Debug.Log($"[SafeArea] FirstTimeActivation: {checkpointID}");
        isActivated = true;
        if (changeIdolAnim != null)
            changeIdolAnim.SetTrigger("Change");

        
        if (playerStats != null)
        {
            playerStats.RestoreFullHealth();
            Debug.Log($"[SafeArea] player health restored");
        }
        else { Debug.Log($"[SafeArea] playerStats is null"); }

        // savePoint is dereferenced without a check, so it must be assigned for activation to
        // complete.
        PlayerRespawn.lastCheckPointPosition = savePoint.position;
        PlayerRespawn.lastRoomBounds = roomCollider;
        PlayerRespawn.hasCheckpoint = true;

        ApplyRoomCollider();

        if (levelManager != null)
        {
            
            // Both calls are made by method name on the assigned component, so the level manager
            // needs public methods with these exact names.
            levelManager?.SendMessage("RespawnAllEnemies");
            levelManager.SendMessage("DestroyAllCoins");
        }

        // Save last activated checkpoint
        LastActivatedCheckpointID = checkpointID;

        if (notice != null)
            ShowNotice();

        Debug.Log($"SAFE AREA ACTIVATED (FIRST TIME): {checkpointID}");
    }

    /// <summary>
    /// Same steps as the first activation apart from the idol animation and the notice.
    /// </summary>
    private void NextTimeActivation()
    {
        Debug.Log($"[SafeArea] NextTimeActivation: {checkpointID}");

        if (playerStats != null)
        {
            playerStats.RestoreFullHealth();
            Debug.Log($"[SafeArea] player health restored");
        }

        PlayerRespawn.lastCheckPointPosition = savePoint.position;
        PlayerRespawn.lastRoomBounds = roomCollider;
        PlayerRespawn.hasCheckpoint = true;

        ApplyRoomCollider();

        if (levelManager != null)
        {

            levelManager?.SendMessage("RespawnAllEnemies");
            levelManager.SendMessage("DestroyAllCoins");
        }

        LastActivatedCheckpointID = checkpointID;
        Debug.Log($"SAFE AREA ACTIVATED (NEXT TIME): {checkpointID}");
    }

    private void ShowNotice()
    {
        if (notice != null)
            notice.SetActive(true);
    }

    public void RestoreActivatedState()
    {
        Debug.Log($"[SafeArea] RestoreActivatedState: {checkpointID}");
       
        // Restoring only sets the flag, replays the idol change and applies the room bounds;
        // health, PlayerRespawn fields and the last checkpoint ID are left alone.
        isActivated = true;


        if (changeIdolAnim != null)
            changeIdolAnim.SetTrigger("Change");

      
        ApplyRoomCollider();

        Debug.Log($"SAFE AREA RESTORED FROM SAVE: {checkpointID}");
    }


    private void PlayInteractionVFX()
    {
        Debug.Log($"[SafeArea] PlayInteractionVFX: {checkpointID}");
        if (interactionVFX != null)
        {
            // The effect is disabled in Awake and enabled here on first use before the play event
            // is sent.
            interactionVFX.enabled = true;
            interactionVFX.SendEvent("OnPlay");
        }

        if (wooo_anim != null)
            wooo_anim.SetTrigger("Wooo");
    }

    private void PlayOrbParticles()
    {
        Debug.Log($"[SafeArea] PlayOrbParticles: {checkpointID}");
        if (orbParticles == null) return;

        NoraInventory inventory = Object.FindAnyObjectByType<NoraInventory>();
        if (inventory == null) return;

        int amount = inventory.totalSoulCounter;
        if (amount <= 0) return;

        // The visual count is capped: 45 souls with maxVisualOrbs 30 emits 30 particles, and 12
        // souls emits 12.
        int orbCount = Mathf.Min(amount, maxVisualOrbs);

        // Clear removes particles still alive from an earlier burst so only the new count is
        // shown.
        orbParticles.Clear();
        orbParticles.Emit(orbCount);
    }




    private void TransferSoulsToAltar()
    {
        Debug.Log($"[SafeArea] TransferSoulsToAltar: {checkpointID}");
        NoraInventory inventory = Object.FindAnyObjectByType<NoraInventory>();
        if (inventory == null) return;

        int souls = inventory.totalSoulCounter;
        if (souls <= 0) return;

        // Particles are played before the counter is zeroed because PlayOrbParticles reads
        // totalSoulCounter and would emit nothing afterwards.
        PlayOrbParticles();

        SoulOrbEventsManager.Instance.AddSouls(souls);

        // The carried counter is zeroed only after the altar has received the souls, and nothing
        // happens at all when the count is zero or negative.
        inventory.totalSoulCounter = 0;

        Debug.Log($"[SafeArea] Transferred {souls} souls to altar");
    }

    private void CheckRubOrbEvent()
    {
        Debug.Log($"[SafeArea] CheckRubOrbEvent: {checkpointID}");
        NoraInventory inventory = Object.FindAnyObjectByType<NoraInventory>();
        if (inventory == null) return;

        // The rub event fires whenever the player carries at least one rubOrb;
        // SoulOrbEventsManager ignores repeat calls after the first.
        if (inventory.rubOrb > 0)
        {
            Debug.Log($"[SafeArea] RubOrb found, triggering event!");
            SoulOrbEventsManager.Instance.TriggerRubAltarEvent();
        }
    }



    public void HideButton()
    {
        Debug.Log($"[SafeArea] HideButton: {checkpointID}");
        if (button != null)
            button.SetActive(false);
    }

    public void ShowButton()
    {
        Debug.Log($"[SafeArea] ShowButton: {checkpointID}");
        if (button != null)
            button.SetActive(true);
    }

    private void SaveGame()
    {
        Debug.Log($"[SafeArea] SaveGame: {checkpointID}");
        if (SaveManager.Instance != null)
        {
            SaveManager.Instance.SaveGame();
            Debug.Log($"[SafeArea] Game saved: {checkpointID}");
        }
    }

    private void ShowLocationTitle()
    {
        Debug.Log($"[SafeArea] ShowLocationTitle: {checkpointID}");
        if (LocationTitleSystem.Instance != null)
        {
            string locationName = "Checkpoint: " + checkpointID;
            string subtitle = "Game Saved";
            LocationTitleSystem.Instance.ShowLocationTitleWithAutoHide(locationName, subtitle);
        }
    }
}
