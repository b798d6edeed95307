using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The inventory panel; slotButtons are in the same order as the inventory's slots.
/// </summary>
public class InventoryUI : MonoBehaviour
{
    [SerializeField] private NoraInventory inventory;
    [SerializeField] private Button[] slotButtons;

    public void SelectFirstFilledSlot()
    {
        for (int i = 0; i < slotButtons.Length && i < inventory.slots.Count; i++)
        {
            if (inventory.slots[i].item != null)
            {
                EventSystem.current.SetSelectedGameObject(slotButtons[i].gameObject);
                return;
            }
        }
    }
}
