/*
 * Pairs an item with a count, and a new slot starts at an amount of 1.
 */
using UnityEngine;

[System.Serializable]
public class InventorySlot 
{
    public ItemData item;
    public int amount;

    public InventorySlot(ItemData item)
    {
        this.item = item;
        amount = 1;
    }
    
}
