using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's quick potion slots.
/// </summary>
public class PotionController : MonoBehaviour
{
    public List<InventorySlot> slots = new List<InventorySlot>();

    /// <summary>
    /// Nothing in the project marks which items are potions, so every inventory slot is taken
    /// as it is; the slots are shared, so amounts stay the same in both lists.
    /// </summary>
    public void RebuildFromInventory(NoraInventory inventory)
    {
        slots.Clear();
        slots.AddRange(inventory.slots);
    }
}
