/*
 * A ScriptableObject asset holding per-action sprites for keyboard/mouse, Xbox and PlayStation. It
 * indexes them by action name in a dictionary that is rebuilt when the asset loads or is edited. A
 * lookup returns the sprite the mapping picks for the given device type, or logs a warning and
 * returns null for an unknown action.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ScriptableObject для хранения маппингов действий и иконок устройств.
/// Создается через меню: Create → Input System → Input Icons Data
/// </summary>
[CreateAssetMenu(fileName = "InputIconsData", menuName = "Input System/Input Icons Data")]
public class InputIconsData : ScriptableObject
{
    [SerializeField] public ActionIconMapping[] actionMappings;

    private Dictionary<string, ActionIconMapping> lookupDict;

    private void OnEnable()
    {
        BuildDictionary();
    }

    private void OnValidate()
    {
        BuildDictionary();
    }

    private void BuildDictionary()
    {
        lookupDict = new Dictionary<string, ActionIconMapping>();
        if (actionMappings == null)
            return;
        foreach (var mapping in actionMappings)
        {
            // Empty names are skipped, and for a duplicate name only the first mapping is kept, so
            // later duplicates are never returned.
            if (!string.IsNullOrEmpty(mapping.actionName) && !lookupDict.ContainsKey(mapping.actionName))
            {
                lookupDict.Add(mapping.actionName, mapping);
            }
        }
    }

    /// <summary>
    /// Получает иконку для действия и устройства.
    /// </summary>
    public Sprite GetIcon(string actionName, DeviceType deviceType)
    {
        // Builds the dictionary on demand if it has not been created yet.
        if (lookupDict == null)
        {
            BuildDictionary();
        }

        if (lookupDict.TryGetValue(actionName, out ActionIconMapping mapping))
        {
            return mapping.GetIconForDevice(deviceType);
        }

        Debug.LogWarning($"InputIconsData: действие '{actionName}' не найдено");
        return null;
    }

}

/// <summary>
/// Класс для связи действия с иконками разных устройств.
/// </summary>
[System.Serializable]
public class ActionIconMapping
{
    public string actionName;
    public Sprite keyboardMouseIcon;
    public Sprite xboxIcon;
    public Sprite playStationIcon;

    public Sprite GetIconForDevice(DeviceType deviceType)
    {
        // Any device value other than the three listed falls back to the keyboard/mouse sprite.
        return deviceType switch
        {
            DeviceType.KeyboardMouse => keyboardMouseIcon,
            DeviceType.Xbox => xboxIcon,
            DeviceType.PlayStation => playStationIcon,
            _ => keyboardMouseIcon
        };
    }
}
