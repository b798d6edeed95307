using System.Collections.Generic;
using System;

/// <summary>
/// Plain serializable record; the list fields start empty so they can be filled without null
/// checks.
/// </summary>
[System.Serializable]
public class SaveData
{
    // === Player Vitals ===
    public int currentHealth;
    public int maxHealth;
    public int temporaryHealth;

    // === Player Mana ===
    public int currentMana;
    public int maxMana;

    // === Inventory & Currency ===
    public int currentCoins;
    /// <summary>
    /// Total souls is saved apart from the coin count.
    /// </summary>
    public int totalSouls;

    public List<InventorySlotData> inventorySlots = new List<InventorySlotData>();

    public int rubOrbCount;

    // === Checkpoint / Respawn ===
    public float checkpointX;
    public float checkpointY;
    /// <summary>
    /// Stored by name, so renaming a scene breaks loading older saves.
    /// </summary>
    public string currentSceneName;

    // === Abilities ===
    public bool hasDiveAttack;
    public bool hasDoubleJump;
    public bool hasDash;

    // === Timestamps ===
    public DateTime saveTime;
    public string saveTimeString;

    // === Play Time ===
    public int playTimeSeconds;

    // === Boss Defeats ===
    public List<string> defeatedBosses = new List<string>();

    // === Dialogue States ===
    public List<DialogueSaveData> dialogueStates = new List<DialogueSaveData>();

    // === Potions Data ===
    public List<InventorySlotData> quickPotionSlots = new List<InventorySlotData>();

    // === Checkpoint Registry ===
    public List<string> activatedCheckpoints = new List<string>();

    // === Persistent Objects ===
    public List<string> destroyedObjects = new List<string>();

    // === Item Pickup ===
    // Menyimpan semua item yang sudah diambil agar tidak respawn setelah load game.
    public List<string> collectedItemIDs = new List<string>();

    // === Doors ===
    public List<string> openedDoors = new List<string>();

    // === Event Systems ===
    public List<string> triggeredEvents = new List<string>();
    public List<string> triggeredSoulEvents = new List<string>();

    /// <summary>
    /// Empty string, never null, when no checkpoint was activated.
    /// </summary>
    public string lastCheckpointID;
}

/// <summary>
/// Data penyimpanan state dialog untuk save system.
/// </summary>
[System.Serializable]
public class DialogueSaveData
{
    public string triggerID;
    public int currentIndex;
    public bool hasTriggered;
    public bool hasCompleted;
}

/// <summary>
/// Data penyimpanan slot inventory untuk save system.
/// </summary>
[System.Serializable]
public class InventorySlotData
{
    public string itemName;
    public int amount;
}
