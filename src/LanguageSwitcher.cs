/*
 * Wires two UI buttons to language changes. Start adds one click listener per assigned button, and
 * each listener passes a fixed code to SetLanguage. SetLanguage forwards the code to the
 * LocalizationManager singleton and stores it in PlayerPrefs under "Language". A button left
 * unassigned is logged as an error instead of throwing.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageSwitcher : MonoBehaviour
{
    [SerializeField] private Button ruButton;
    [SerializeField] private Button enButton;

    private void Start()
    {
        Debug.Log("[LanguageSwitcher] Start вызван");
        Debug.Log($"[LanguageSwitcher] ruButton назначена: {ruButton != null}");
        Debug.Log($"[LanguageSwitcher] enButton назначена: {enButton != null}");

        if (ruButton != null)
        {
            // The lambda captures a constant code, so every click on this button passes "RU"
            // whatever the current language is.
            ruButton.onClick.AddListener(() => SetLanguage("RU"));
            Debug.Log("[LanguageSwitcher] Слушатель на RU кнопку добавлен");
        }
        else { Debug.LogError("[LanguageSwitcher] ruButton не назначена в инспекторе!"); }

        if (enButton != null)
        {
            enButton.onClick.AddListener(() => SetLanguage("EN"));
            Debug.Log("[LanguageSwitcher] Слушатель на EN кнопку добавлен");
        }
        else { Debug.LogError("[LanguageSwitcher] enButton не назначена в инспекторе!"); }
    }

    private void SetLanguage(string langCode)
    {
        Debug.Log($"[LanguageSwitcher] SetLanguage вызван: {langCode}");
        Debug.Log($"[LanguageSwitcher] LocalizationManager.Instance существует: {LocalizationManager.Instance != null}");

        // Without the manager, nothing changes: neither the language nor the stored preference.
        if (LocalizationManager.Instance != null)
        {
            LocalizationManager.Instance.SetLanguage(langCode);
            PlayerPrefs.SetString("Language", langCode);
            // Save writes the preference to disk now instead of waiting for the usual write on
            // quit.
            PlayerPrefs.Save();
            Debug.Log($"[LanguageSwitcher] Язык сохранён в PlayerPrefs: {langCode}");
        }
        else
        {
            Debug.LogError("[LanguageSwitcher] LocalizationManager.Instance равен NULL!");
        }
    }
}
