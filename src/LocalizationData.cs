/*
 * Asset that holds localized strings as key/value entries grouped into named categories. It can be
 * created from the Localization/Data menu and holds data only.
 */
using System;
using UnityEngine;

[CreateAssetMenu(fileName = "LocalizationData", menuName = "Localization/Data")]
public class LocalizationData : ScriptableObject
{
    [Serializable]
    public class LocalizedEntry
    {
        public string key;

        [TextArea(3, 10)]
        public string value;
    }

    [Serializable]
    public class LocalizationCategory
    {
        public string categoryName;
        public LocalizedEntry[] entries;
    }

    public LocalizationCategory[] categories;
}
