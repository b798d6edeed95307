using UnityEngine;
using TMPro;

/// <summary>
/// Shows a localization key's string in the TMP_Text on this object and updates it when the
/// language changes.
/// </summary>
public class LocalizedText : MonoBehaviour
{
    private string localizationKey;

    private void OnEnable()
    {
        if (LocalizationManager.Instance != null)
        {
            LocalizationManager.Instance.OnLanguageChanged += Refresh;
        }
    }

    private void OnDisable()
    {
        if (LocalizationManager.Instance != null)
        {
            LocalizationManager.Instance.OnLanguageChanged -= Refresh;
        }
    }

    public void SetLocalizationKey(string key)
    {
        localizationKey = key;
        Refresh();
    }

    private void Refresh()
    {
        // Without a LocalizationManager the key itself is shown.
        GetComponent<TMP_Text>().text = LocalizationManager.Instance != null
            ? LocalizationManager.Instance.GetString(localizationKey)
            : localizationKey;
    }
}
