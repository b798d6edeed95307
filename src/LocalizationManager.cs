using System;
using UnityEngine;

/// <summary>
/// Looks up localized strings for the current language ("RU" or "EN"); the language at start is
/// the one LanguageSwitcher stored in PlayerPrefs under "Language".
/// </summary>
[DefaultExecutionOrder(-100)] // Instance is set before other scripts subscribe in OnEnable
public class LocalizationManager : MonoBehaviour
{
    public static LocalizationManager Instance { get; private set; }

    [SerializeField] private LocalizationData russian;
    [SerializeField] private LocalizationData english;

    private LocalizationData currentData;

    public event Action OnLanguageChanged;

    private void Awake()
    {
        Instance = this;
        SetLanguage(PlayerPrefs.GetString("Language", "RU"));
    }

    public void SetLanguage(string language)
    {
        // Any code other than "EN" selects Russian.
        currentData = language == "EN" ? english : russian;
        Debug.Log($"[LocalizationManager] Language: {language}");
        OnLanguageChanged?.Invoke();
    }

    /// <summary>
    /// Returns the first entry with this key; a key with no entry (or an empty key) is returned
    /// as it is.
    /// </summary>
    public string GetString(string key)
    {
        if (string.IsNullOrEmpty(key) || currentData == null)
        {
            return key;
        }

        foreach (var category in currentData.categories)
        {
            foreach (var entry in category.entries)
            {
                if (entry.key == key)
                {
                    return entry.value;
                }
            }
        }

        Debug.LogWarning($"[LocalizationManager] No entry for key: {key}");
        return key;
    }
}
