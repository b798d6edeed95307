using UnityEngine;

/// <summary>
/// An inventory item. Assets live under Resources/Items and are named after itemName, which is
/// how saves find them again.
/// </summary>
[CreateAssetMenu(fileName = "ItemData", menuName = "Inventory/Item")]
public class ItemData : ScriptableObject
{
    public string itemName;
    public string localizationNameKey; // ключ локализации имени

    /// <summary>
    /// Falls back to itemName when no key is set or no LocalizationManager exists.
    /// </summary>
    public string LocalizedName
    {
        get
        {
            if (!string.IsNullOrEmpty(localizationNameKey) && LocalizationManager.Instance != null)
            {
                return LocalizationManager.Instance.GetString(localizationNameKey);
            }
            return itemName;
        }
    }
}
