/*
 * Restores a loaded save into the scene after a scene change. Apply stores the data on a new host
 * object that is kept across scene loads, then starts ApplyWithDelay, while OnGUI on that host
 * covers the screen in black. The coroutine waits one real-time second, waits for
 * SaveManager.Instance, looks for the player components and runs each Apply step, with position,
 * input and time scale restored last. It then fades the overlay out and destroys the host. The
 * static flags isApplying and hasPendingData let other code ask whether a load is in progress or
 * queued.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SaveDataLoader : MonoBehaviour
{
    /// <summary>
    /// These flags are static, so every host object shares them, and IsApplying and HasPendingData
    /// can still read them after the host is destroyed.
    /// </summary>
    private static bool isApplying = false;
    private static bool hasPendingData = false;
    /// <summary>
    /// Per-host copy of the save being restored; every Apply step reads from it.
    /// </summary>
    private SaveData pendingData;

    // Статические переменные для fade (сохраняются между сценами)
    private static float fadeAlpha = 1f;
    /// <summary>
    /// Created once on the first draw and reused by later hosts, because the field is static.
    /// </summary>
    private static Texture2D blackTexture;
    public static bool IsApplying()
    {
        return isApplying;
    }
    public static bool HasPendingData()
    {
        return hasPendingData;
    }
    public static void Apply(SaveData data)
    {
        Debug.Log("[SaveDataLoader] Apply() called");

        // A null save clears the pending flag and creates no host, so nothing is restored and no
        // fade is shown.
        if (data == null)
        {
            hasPendingData = false;
            return;
        }

        // ПРОСТО сохраняем данные, НЕ применяем сразу
        hasPendingData = true;

        // Создаём объект который ПЕРЕЖИВЁТ смену сцены
        GameObject loaderObj = new GameObject("SaveDataLoader_Host");
        DontDestroyOnLoad(loaderObj);

        // Добавляем компонент SaveDataLoader
        SaveDataLoader loader = loaderObj.AddComponent<SaveDataLoader>();
        // Set before the coroutine starts, because ApplyWithDelay reads it after its waits.
        loader.pendingData = data;

        // Включаем fade
        fadeAlpha = 1f;

        // Запускаем корутину
        loader.StartCoroutine(loader.ApplyWithDelay());
    }
    private void OnGUI()
    {
        // Alpha 1 is fully black; the 0.01 cutoff stops drawing once the fade is almost clear.
        if (fadeAlpha > 0.01f)
        {
            if (blackTexture == null)
            {
                blackTexture = new Texture2D(1, 1);
                blackTexture.SetPixel(0, 0, Color.black);
                blackTexture.Apply();
            }

            // GUI.color supplies the alpha; the texture itself is opaque black.
            GUI.color = new Color(0, 0, 0, fadeAlpha);
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
        }
    }
    private IEnumerator ApplyWithDelay()
    {
        isApplying = true;

        // Ждём загрузки сцены
        float delay = 1f;
        Debug.Log($"[SaveDataLoader] Waiting {delay}s before applying...");
        // A real-time wait keeps the delay at one second even when Time.timeScale is 0 from a
        // pause.
        yield return new WaitForSecondsRealtime(delay);

        // Ждём SaveManager.Instance
        float maxWait = 3f;
        float elapsed = 0f;
        // Time.unscaledDeltaTime is summed per frame, so the wait is about three seconds of real
        // time, even while paused.
        while (SaveManager.Instance == null && elapsed < maxWait)
        {
            elapsed += Time.unscaledDeltaTime;
            yield return null;
        }

        // If SaveManager never appears, both flags are cleared and the host is destroyed together
        // with its overlay, without applying anything.
        if (SaveManager.Instance == null)
        {
            Debug.LogError("[SaveDataLoader] SaveManager.Instance is NULL!");
            isApplying = false;
            hasPendingData = false;
            Destroy(gameObject);
            yield break;
        }

        Debug.Log($"[SaveDataLoader] Applying data on scene: {SceneManager.GetActiveScene().name}");

        // Ждём компоненты (MaxHealth/MaxMana могут быть не готовы сразу)
        PlayerStats playerStats = null;
        PlayerMana playerMana = null;
        NoraInventory inventory = null;
        PlayerAbilities abilities = null;
        PotionController potionController = null;
        Controller controller = null;
        InputReader inputReader = null;

        int attempts = 0;
        // The search makes up to five passes 0.1 s apart, about half a second in all. A pass ends
        // it as soon as stats, mana or inventory is found, and the other components keep whatever
        // that same pass found, which may be null.
        while (attempts < 5)
        {
            playerStats = Object.FindAnyObjectByType<PlayerStats>();
            playerMana = Object.FindAnyObjectByType<PlayerMana>();
            inventory = Object.FindAnyObjectByType<NoraInventory>();
            abilities = Object.FindAnyObjectByType<PlayerAbilities>();
            potionController = Object.FindAnyObjectByType<PotionController>();
            controller = Object.FindAnyObjectByType<Controller>();
            inputReader = Object.FindAnyObjectByType<InputReader>();

            if (playerStats != null || playerMana != null || inventory != null)
                break;

            attempts++;
            yield return new WaitForSecondsRealtime(0.1f);
        }

        Debug.Log($"[SaveDataLoader] Found: Stats={playerStats != null}, Mana={playerMana != null}, Inv={inventory != null}, Abilities={abilities != null}");

        // Применяем данные игрока
        ApplyHealth(playerStats);
        ApplyMana(playerMana);
        ApplyAbilities(abilities);
        // Inventory is restored before the potion controller, which is then rebuilt from the
        // restored slots.
        ApplyInventory(inventory);
        ApplyPotionController(potionController, inventory);
        ApplyCheckpoints();
        ApplyDialogues();
        ApplyEvents();
        ApplyAnimationEvents();
        ApplyDestroyedObjects();
        ApplyDoors();
        ApplyBosses();
        // Position runs last: once everything else is in place, it re-enables movement and
        // gameplay input, closes open menus and sets Time.timeScale to 1.
        ApplyPlayerPosition(controller, inputReader);

        // The flags are cleared before the fade, so IsApplying already returns false while the
        // screen is still clearing.
        hasPendingData = false;
        isApplying = false;

        // Плавно убираем fade ЗА 2 СЕКУНДЫ
        float fadeDuration = 2f;
        elapsed = 0f;
        while (elapsed < fadeDuration)
        {
            // The fade uses scaled Time.deltaTime, so its two seconds follow Time.timeScale; at
            // 0.5 s elapsed, alpha is 1 - 0.25 = 0.75.
            elapsed += Time.deltaTime;
            fadeAlpha = 1f - (elapsed / fadeDuration);
            yield return null;
        }
        // The last loop pass can leave alpha just below zero, so it is pinned to 0.
        fadeAlpha = 0f;

        // Удаляем временный объект
        Destroy(gameObject, 0.1f);
    }
    private void ApplyHealth(PlayerStats playerStats)
    {
        if (playerStats != null)
        {
            // The fields are written directly, then ForceUpdateUI is called so the health display
            // shows them.
            playerStats.maxHealth = pendingData.maxHealth;
            playerStats.currentHealth = pendingData.currentHealth;
            playerStats.temporaryHealth = pendingData.temporaryHealth;
            playerStats.ForceUpdateUI();
            Debug.Log("[SaveDataLoader] Health applied");
        }
    }
    private void ApplyMana(PlayerMana playerMana)
    {
        if (playerMana != null)
        {
            playerMana.SetMaxMana(pendingData.maxMana);
            playerMana.SetMana(pendingData.currentMana);
            Debug.Log("[SaveDataLoader] Mana applied");
        }
    }
    private void ApplyAbilities(PlayerAbilities abilities)
    {
        if (abilities != null)
        {
            abilities.hasDiveAttack = pendingData.hasDiveAttack;
            Debug.Log($"[SaveDataLoader] Abilities applied");
        }
    }

    private void ApplyInventory(NoraInventory inventory)
    {
        if (inventory != null)
        {
            inventory.currentCoinCount = pendingData.currentCoins;
            inventory.totalSoulCounter = pendingData.totalSouls;
            inventory.rubOrb = pendingData.rubOrbCount;

            // Slots are cleared and rebuilt from the save. An entry whose item asset is not found
            // under Resources/Items by its saved name is dropped, so the inventory can end with
            // fewer slots than were saved.
            inventory.slots.Clear();
            foreach (InventorySlotData slotData in pendingData.inventorySlots)
            {
                ItemData item = Resources.Load<ItemData>($"Items/{slotData.itemName}");
                if (item != null)
                {
                    InventorySlot slot = new InventorySlot(item);
                    slot.amount = slotData.amount;
                    inventory.slots.Add(slot);
                }
            }
            if (pendingData.collectedItemIDs != null)
            {
                // A new list is made so the inventory does not share its list with pendingData; a
                // null saved list leaves the current IDs untouched.
                inventory.collectedItemIDs = new List<string>(pendingData.collectedItemIDs);
                Debug.Log($"[SaveDataLoader] Restored {inventory.collectedItemIDs.Count} collected item IDs");
            }
        }
    }
    private void ApplyPotionController(PotionController potionController, NoraInventory inventory)
    {
        if (potionController != null && inventory != null)
        {
            potionController.RebuildFromInventory(inventory);
            Debug.Log("[SaveDataLoader] Potion slots applied");
        }
    }


    private void ApplyCheckpoints()
    {
        if (pendingData.activatedCheckpoints == null) return;

        foreach (string checkpointID in pendingData.activatedCheckpoints)
        {
            SafeArea checkpoint = CheckpointRegistry.GetCheckpointByID(checkpointID);
            // Checkpoints that are already active are skipped, and IDs not in the registry are
            // ignored.
            if (checkpoint != null && !checkpoint.isActivated)
            {
                checkpoint.RestoreActivatedState();
                Debug.Log($"[SaveDataLoader] Restored checkpoint: {checkpointID}");
            }
        }
    }
    private void ApplyDialogues()
    {
        if (pendingData.dialogueStates == null) return;

        foreach (var state in pendingData.dialogueStates)
        {
            DialogTrigger trigger = DialogueRegistry.GetTriggerByID(state.triggerID);
            if (trigger != null)
            {
                // Triggers missing from the registry are skipped; found ones get their saved index
                // back.
                trigger.RestoreProgress(state.currentIndex);
                Debug.Log($"[SaveDataLoader] Restored dialogue: {state.triggerID}, index={state.currentIndex}");
            }
        }
    }



    private void ApplyEvents()
    {
        // Применяем способности игрока (hasDiveAttack)
        PlayerAbilities abilities = Object.FindAnyObjectByType<PlayerAbilities>();
        // Dive attack is only ever turned on here; ApplyAbilities has already copied the saved
        // value, true or false.
        if (abilities != null && pendingData.hasDiveAttack)
        {
            abilities.hasDiveAttack = true;
            Debug.Log("[SaveDataLoader] Restored: hasDiveAttack");
        }

        // Применяем сферы душ (SoulOrbEventsManager)
        if (pendingData.triggeredSoulEvents != null && SoulOrbEventsManager.Instance != null)
        {
            foreach (string eventID in pendingData.triggeredSoulEvents)
            {
                // Every saved ID is passed on; this loop does not check whether the event is
                // already marked.
                SoulOrbEventsManager.Instance.MarkEventTriggered(eventID);
                Debug.Log($"[SaveDataLoader] Restored soul event: {eventID}");
            }
        }
    }
    private void ApplyAnimationEvents()
    {
        if (pendingData.triggeredEvents == null) return;

        foreach (string eventID in pendingData.triggeredEvents)
        {
            EventStateSaver evt = EventRegistry.GetEventByID(eventID);
            // Events that are already triggered, or missing from the registry, are skipped.
            if (evt != null && !evt.IsTriggered)
            {
                evt.RestoreState();
                Debug.Log($"[SaveDataLoader] Restored event: {eventID}");
            }
        }
    }
    private void ApplyDestroyedObjects()
    {
        // Two lists are handled here. Collected item IDs destroy matching active PersistentObjects
        // in the scene, and destroyedObjects are restored through the registry.
        if (pendingData.collectedItemIDs != null && pendingData.collectedItemIDs.Count > 0)
        {
            // Inactive objects are not found, so a collected item whose object is disabled at this
            // moment stays in the scene.
            PersistentObject[] allObjects = FindObjectsByType<PersistentObject>(FindObjectsInactive.Exclude);
            int removed = 0;

            foreach (PersistentObject obj in allObjects)
            {
                if (pendingData.collectedItemIDs.Contains(obj.ObjectID))
                {
                    Debug.Log($"[SaveDataLoader] Removing collected item: {obj.ObjectID}");
                    // Destroy takes effect at the end of the frame, so the object is still present
                    // for the rest of this pass.
                    Destroy(obj.gameObject);
                    removed++;
                }
            }
            Debug.Log($"[SaveDataLoader] Removed {removed} collected items from scene");
        }
        if (pendingData.destroyedObjects != null)
        {
            foreach (string objectID in pendingData.destroyedObjects)
            {
                PersistentObject obj = PersistentObjectRegistry.GetObjectByID(objectID);
                if (obj != null)
                {
                    // Each registered ID is given the destroyed state through RestoreState(true);
                    // unregistered IDs are ignored.
                    obj.RestoreState(true);
                    Debug.Log($"[SaveDataLoader] Restored destroyed: {objectID}");
                }
            }
        }
    }
    private void ApplyDoors()
    {
        if (pendingData.openedDoors == null) return;

        foreach (string doorID in pendingData.openedDoors)
        {
            DoorOpener door = DoorRegistry.GetDoorByID(doorID);
            // Only doors that are registered and still closed are restored.
            if (door != null && !door.IsOpened)
            {
                door.RestoreOpenedState();
                Debug.Log($"[SaveDataLoader] Restored opened door: {doorID}");
            }
        }
    }
    private void ApplyBosses()
    {
        BossesRespawn[] allBosses = FindObjectsByType<BossesRespawn>(FindObjectsInactive.Exclude);
        foreach (BossesRespawn boss in allBosses)
        {
            // Bosses are matched by GameObject name, so two active bosses with the same name are
            // both marked defeated; inactive bosses are not found.
            if (pendingData.defeatedBosses.Contains(boss.gameObject.name))
            {
                boss.MarkAsDefeated();
                boss.gameObject.SetActive(false);  // ← Скрыть босса
                boss.DeactivateTriggers();          // ← Отключить триггер боя
                boss.ActivateEvents();              // ← Активировать выбранный эвент
                Debug.Log($"[SaveDataLoader] Restored defeated boss: {boss.gameObject.name}");
            }
        }
    }
    private void ApplyPlayerPosition(Controller controller, InputReader inputReader)
    {
        GameObject player = GameObject.FindWithTag("Player");
        // Without a Player-tagged object the method returns at once, so movement, input, menus and
        // time scale are left as they were.
        if (player == null)
        {
            Debug.LogWarning("[SaveDataLoader] Player not found!");
            return;
        }
        string currentScene = SceneManager.GetActiveScene().name;

        // (0, 0) means no saved position, so a checkpoint exactly at the origin is also treated as
        // unset and the player stays put.
        if (pendingData.checkpointX != 0 || pendingData.checkpointY != 0)
        {
            Debug.Log($"[SaveDataLoader] Teleporting from {player.transform.position} to ({pendingData.checkpointX}, {pendingData.checkpointY})");

            player.transform.position = new Vector3(
                pendingData.checkpointX,
                pendingData.checkpointY,
                0
            );

            // Velocity is zeroed so motion from before the teleport does not carry on, and the
            // body is made Dynamic so physics moves it again.
            Rigidbody2D rb = player.GetComponent<Rigidbody2D>();
            if (rb != null)
            {
                rb.linearVelocity = Vector2.zero;
                rb.bodyType = RigidbodyType2D.Dynamic;
            }

            // The room collider is restored only after a teleport, using the last checkpoint ID.
            RestoreRoomCollider();
        }
        else
        {
            Debug.LogWarning("[SaveDataLoader] Checkpoint position is (0,0), keeping player at current position");
        }

        if (controller != null)
        {
            controller.canMove = true;
            Debug.Log("[SaveDataLoader] Player movement activated");
        }

        if (inputReader != null)
        {
            inputReader.EnableGameplay();
            Debug.Log("[SaveDataLoader] InputReader set to Gameplay");
        }

        CloseAllUI();
        // Time scale is set after CloseAllUI, so it ends at 1 whatever Resume does.
        Time.timeScale = 1f;
    }
    private void CloseAllUI()
    {
        // Закрываем MushroomTravel UI
        if (MushroomTravelUI.Instance != null)
        {
            MushroomTravelUI.Instance.CloseTravelUI();
        }

        // Закрываем PauseMenu
        PauseMenu pauseMenu = Object.FindAnyObjectByType<PauseMenu>();
        if (pauseMenu != null)
        {
            pauseMenu.Resume();
        }
    }

    private void RestoreRoomCollider()
    {
        // With no last checkpoint ID, there is no room collider to apply.
        if (string.IsNullOrEmpty(pendingData.lastCheckpointID))
            return;

        SafeArea checkpoint = CheckpointRegistry.GetCheckpointByID(pendingData.lastCheckpointID);
        if (checkpoint != null)
        {
            checkpoint.ApplyRoomCollider();
            Debug.Log($"[SaveDataLoader] Room collider restored from checkpoint: {pendingData.lastCheckpointID}");
        }
    }
}
