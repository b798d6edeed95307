using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's items and currencies; SaveDataCollector and SaveDataLoader read and write these
/// fields directly.
/// </summary>
public class NoraInventory : MonoBehaviour
{
    public List<InventorySlot> slots = new List<InventorySlot>();

    public int currentCoinCount;
    public int totalSoulCounter;
    public int rubOrb;

    /// <summary>
    /// IDs of picked-up items, so a loaded save removes them from the scene.
    /// </summary>
    public List<string> collectedItemIDs = new List<string>();
}
