/*
 * Copies live game state into a SaveData object before it is written. Collect finds player
 * components with FindAnyObjectByType and skips any section whose component is missing, so the
 * matching fields keep their earlier values. It then walks the static registries for dialogue
 * triggers, checkpoints, doors, events and persistent objects. Several lists are cleared and
 * refilled, while collected item IDs and destroyed object IDs are appended to and then
 * de-duplicated near the end.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Linq;

/// <summary>
/// Mengumpulkan state game ke dalam SaveData sebelum disimpan.
/// </summary>
public static class SaveDataCollector
{
    /// <summary>
    /// Mengumpulkan semua state game ke dalam SaveData.
    /// Mencari komponen di scene aktif.
    /// </summary>
    public static void Collect(SaveData data)
    {
        // Any of these lookups may return null; each section below checks its own component before
        // reading from it.
        PlayerStats playerStats = Object.FindAnyObjectByType<PlayerStats>();
        PlayerMana playerMana = Object.FindAnyObjectByType<PlayerMana>();
        NoraInventory noraInventory = Object.FindAnyObjectByType<NoraInventory>();
        PlayerAbilities abilities = Object.FindAnyObjectByType<PlayerAbilities>();
        PlayerRespawn respawn = Object.FindAnyObjectByType<PlayerRespawn>();
        PotionController potionController = Object.FindAnyObjectByType<PotionController>();

        // === Player Stats ===
        if (playerStats != null)
        {
            data.currentHealth = playerStats.currentHealth;
            data.maxHealth = playerStats.maxHealth;
            data.temporaryHealth = playerStats.temporaryHealth;
        }

        // === Mana ===
        if (playerMana != null)
        {
            data.currentMana = playerMana.CurrentMana;
            data.maxMana = playerMana.MaxMana;
        }

        // === Inventory & Currency ===
        if (noraInventory != null)
        {
            data.currentCoins = noraInventory.currentCoinCount;
            data.totalSouls = noraInventory.totalSoulCounter;
            data.rubOrbCount = noraInventory.rubOrb;

            // Only slots that hold an item are stored, so slot positions are not kept: items in
            // slots 0 and 2 are saved as entries 0 and 1.
            data.inventorySlots.Clear();
            foreach (var slot in noraInventory.slots)
            {
                if (slot.item != null)
                {
                    data.inventorySlots.Add(new InventorySlotData { itemName = slot.item.itemName, amount = slot.amount });
                }
            }
            
            // Collect picked up shop items
            data.collectedItemIDs.AddRange(noraInventory.collectedItemIDs);
            Debug.Log($"[SaveDataCollector] Saved {data.collectedItemIDs.Count} collected item IDs");
        }

        if (potionController != null)
        {
            data.quickPotionSlots.Clear();
            // Quick potion slots follow the same rule as inventory slots, with empty slots
            // dropped.
            foreach (var slot in potionController.slots)
            {
                if (slot.item != null)
                {
                    data.quickPotionSlots.Add(new InventorySlotData { itemName = slot.item.itemName, amount = slot.amount });
                }
            }
        }

        // === Dialogue States ===
        data.dialogueStates.Clear();
        // Each non-null trigger contributes its ID, current index and triggered flag.
        foreach (var trigger in DialogueRegistry.GetAllTriggers())
        {
            if (trigger != null)
            {
                var dialogueData = new DialogueSaveData
                {
                    triggerID = trigger.TriggerID,
                    currentIndex = trigger.CurrentIndex,
                    hasTriggered = trigger.HasTriggered
                };
                data.dialogueStates.Add(dialogueData);
                Debug.Log($"[SaveDataCollector] Saved dialogue: {trigger.TriggerID}, index={trigger.CurrentIndex}");
            }
        }

        // === Abilities ===
        if (abilities != null)
        {
            data.hasDiveAttack = abilities.hasDiveAttack;
        }

        // === Checkpoint / Respawn ===
        if (PlayerRespawn.hasCheckpoint)
        {
            // The stored checkpoint wins; otherwise the player's current position is used, and if
            // neither exists the previous coordinates remain in data.
            data.checkpointX = PlayerRespawn.lastCheckPointPosition.x;
            data.checkpointY = PlayerRespawn.lastCheckPointPosition.y;
        }
        else
        {
            GameObject player = GameObject.FindWithTag("Player");
            if (player != null)
            {
                data.checkpointX = player.transform.position.x;
                data.checkpointY = player.transform.position.y;
            }
        }

        // Scene: gunakan GetActiveScene().name agar tidak bergantung ke urutan Build Settings
        data.currentSceneName = SceneManager.GetActiveScene().name;

        // === Checkpoint Registry ===
        data.activatedCheckpoints.Clear();
        // Only activated checkpoints are listed; afterwards the last activated ID is stored, with
        // null saved as an empty string.
        foreach (var safeArea in CheckpointRegistry.GetAllCheckpoints())
        {
            if (safeArea != null && safeArea.isActivated)
            {
                data.activatedCheckpoints.Add(safeArea.CheckpointID);
            }
        }
        // Save lastCheckpointID for cross-scene respawn.
        data.lastCheckpointID = SafeArea.LastActivatedCheckpointID ?? "";
        Debug.Log($"[SaveDataCollector] Last checkpoint ID: {data.lastCheckpointID}");

        // === Doors ===
        data.openedDoors.Clear();
        // Only doors reporting IsOpened are recorded, by their DoorID.
        foreach (var door in DoorRegistry.GetAllDoors())
        {
            if (door != null && door.IsOpened)
            {
                data.openedDoors.Add(door.DoorID);
                Debug.Log($"[SaveDataCollector] Saved opened door: {door.DoorID}");
            }
        }

        // === Event Systems ===
        data.triggeredEvents.Clear();
        foreach (var evt in EventRegistry.GetAllEvents())
        {
            // The Contains check keeps one entry when several events share an ID; it scans the
            // list each time.
            if (evt != null && evt.IsTriggered && !data.triggeredEvents.Contains(evt.EventID))
            {
                data.triggeredEvents.Add(evt.EventID);
                Debug.Log($"[SaveDataCollector] Saved triggered event: {evt.EventID}");
            }
        }

        // Scan semua BossesRespawn di scene — hanya yang IsDefeated
        var bosses = Object.FindObjectsByType<BossesRespawn>(FindObjectsInactive.Exclude);
        // Bosses are identified by GameObject name, so bosses sharing a name produce the same
        // entry; the Exclude flag leaves inactive objects out.
        foreach (var boss in bosses)
        {
            if (boss.IsDefeated)
            {
                data.defeatedBosses.Add(boss.gameObject.name);
                Debug.Log($"[SaveDataCollector] Saved defeated boss: {boss.gameObject.name}");
            }
        }

        // === Persistent Objects ===
        foreach (var obj in PersistentObjectRegistry.GetAllObjects())
        {
            // Only objects flagged IsDestroyed are added, by their ObjectID.
            if (obj != null && obj.IsDestroyed && !data.destroyedObjects.Contains(obj.ObjectID))
            {
                data.destroyedObjects.Add(obj.ObjectID);
                Debug.Log($"[SaveDataCollector] Saved destroyed object: {obj.ObjectID}");
            }
        }

        // Distinct keeps the first occurrence in order, so ["a","b","a"] becomes ["a","b"]; this
        // also merges IDs appended from the inventory again on each save.
        data.destroyedObjects = data.destroyedObjects.Distinct().ToList();
        data.collectedItemIDs = data.collectedItemIDs.Distinct().ToList();

        // === Event Systems ===
        if (SoulOrbEventsManager.Instance != null)
        {
            // The list is cleared only when the manager exists; without it, previously stored soul
            // events stay as they were.
            data.triggeredSoulEvents.Clear();
            foreach(var evt in SoulOrbEventsManager.Instance.GetAllEvents())
            {
                if (evt.triggered && !data.triggeredSoulEvents.Contains(evt.eventName))
                    data.triggeredSoulEvents.Add(evt.eventName);
            }
            
            // "Rub Orb Event" is checked by name as well, so it is saved even if GetAllEvents did
            // not report it as triggered, without adding it twice.
            if (SoulOrbEventsManager.Instance.IsEventTriggered("Rub Orb Event"))
            {
                if (!data.triggeredSoulEvents.Contains("Rub Orb Event"))
                    data.triggeredSoulEvents.Add("Rub Orb Event");
            }
        }

        // Counts are logged after de-duplication, so they reflect what will actually be saved.
        Debug.Log($"[SaveDataCollector] Final: destroyedObjects={data.destroyedObjects.Count}, collectedItemIDs={data.collectedItemIDs.Count}");
    }
}
