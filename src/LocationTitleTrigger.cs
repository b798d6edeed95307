/*
 * Shows a location title when the object tagged Player enters or leaves this 2D trigger, and hands
 * the text to LocationTitleSystem.Instance with or without auto-hide. The name and subtitle come
 * from LocalizationManager when a key is set and the manager exists. Otherwise the fallback text
 * is used, or the key itself when the fallback is empty.
 */
using UnityEngine;

public class LocationTitleTrigger : MonoBehaviour
{
    [Header("Location Info")]
    [SerializeField] private string locationNameKey;
    [SerializeField] private string locationSubtitleKey;

    [Header("Fallback (для отладки)")]
    [SerializeField] private string locationNameFallback;
    [SerializeField] private string locationSubtitleFallback;

    [Header("Settings")]
    [SerializeField] private bool autoHide = true;
    [SerializeField] private bool showOnce = false;
    [SerializeField] private bool triggerOnEnter = true;
    [SerializeField] private bool triggerOnExit = false;

    private bool hasBeenShown = false;

    private string GetLocalizedLocationName()
    {
        if (!string.IsNullOrEmpty(locationNameKey) && LocalizationManager.Instance != null)
        {
            return LocalizationManager.Instance.GetString(locationNameKey);
        }
        // Without a manager, a key of cave_name and an empty fallback show the raw cave_name as
        // the title.
        return string.IsNullOrEmpty(locationNameFallback) ? locationNameKey : locationNameFallback;
    }

    private string GetLocalizedSubtitle()
    {
        if (!string.IsNullOrEmpty(locationSubtitleKey) && LocalizationManager.Instance != null)
        {
            return LocalizationManager.Instance.GetString(locationSubtitleKey);
        }
        return string.IsNullOrEmpty(locationSubtitleFallback) ? locationSubtitleKey : locationSubtitleFallback;
    }
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (!collision.CompareTag("Player")) return;
        if (!triggerOnEnter) return;
        // Enter and exit share hasBeenShown, so with showOnce a title shown on entry also blocks
        // the one on exit.
        if (showOnce && hasBeenShown) return;

        hasBeenShown = true;
        ShowTitle();
    }

    void OnTriggerExit2D(Collider2D collision)
    {
        if (!collision.CompareTag("Player")) return;
        if (!triggerOnExit) return;
        if (showOnce && hasBeenShown) return;

        hasBeenShown = true;
        ShowTitle();
    }

    /// <summary>
    /// Requires LocationTitleSystem.Instance to exist in the scene when the player crosses the
    /// trigger.
    /// </summary>
    void ShowTitle()
    {
        string locationName = GetLocalizedLocationName();
        string subtitle = GetLocalizedSubtitle();

        if (autoHide)
        {
            LocationTitleSystem.Instance.ShowLocationTitleWithAutoHide(locationName, subtitle);
        }
        else
        {
            LocationTitleSystem.Instance.ShowLocationTitle(locationName, subtitle);
        }
    }
}
