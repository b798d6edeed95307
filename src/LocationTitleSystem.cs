/*
 * Shows a location name and optional subtitle on a UI panel and hides it again, on request or
 * after a timed delay, through the single static Instance. ShowLocationTitle activates the panel
 * and plays the appear animation. ShowLocationTitleWithAutoHide adds a coroutine that calls
 * HideLocationTitle after displayDuration seconds. HideLocationTitle only plays the disappear
 * animation, so the panel stays active until DisableLocationTitlePanel switches it off.
 */
using UnityEngine;
using TMPro;
using System.Collections;

public class LocationTitleSystem : MonoBehaviour
{
    public static LocationTitleSystem Instance;

    [Header("UI")]
    [SerializeField] private GameObject locationTitlePanel;
    [SerializeField] private TMP_Text locationNameText;
    [SerializeField] private TMP_Text locationSubtitleText;
    [SerializeField] private Animator panelAnimator;

    [Header("Settings")]
    [SerializeField] private float displayDuration = 3f;

    private Coroutine hideCoroutine;

    void Awake()
    {
        // A second copy destroys its whole GameObject, so the first instance stays the one callers
        // reach.
        if (Instance != null && Instance != this)
        {
            Destroy(gameObject);
            return;
        }

        Instance = this;
        locationTitlePanel.SetActive(false);
    }

    public void ShowLocationTitle(string locationName, string subtitle = "")
    {
        // Stopping a pending auto-hide restarts the timer for a new title: with displayDuration 3,
        // auto-hiding titles shown at 0 s and 2 s hide at 5 s.
        if (hideCoroutine != null)
        {
            StopCoroutine(hideCoroutine);
        }

        locationTitlePanel.SetActive(true);

        locationNameText.text = locationName;
        if (locationSubtitleText != null)
        {
            locationSubtitleText.text = subtitle;
            // An empty or null subtitle hides the subtitle object, so no blank line is shown.
            locationSubtitleText.gameObject.SetActive(!string.IsNullOrEmpty(subtitle));
        }

        if (panelAnimator != null)
        {
            panelAnimator.Play("title_appear");
        }
    }

    public void ShowLocationTitleWithAutoHide(string locationName, string subtitle = "")
    {
        ShowLocationTitle(locationName, subtitle);
        hideCoroutine = StartCoroutine(AutoHideCoroutine());
    }

    private IEnumerator AutoHideCoroutine()
    {
        yield return new WaitForSeconds(displayDuration);
        HideLocationTitle();
    }

    public void HideLocationTitle()
    {
        if (hideCoroutine != null)
        {
            StopCoroutine(hideCoroutine);
            hideCoroutine = null;
        }

        if (panelAnimator != null)
        {
            panelAnimator.Play("title_disappear");
        }
    }
    public void DisableLocationTitlePanel()
    {
        locationTitlePanel.SetActive(false);
        Debug.Log("Location title panel closed");
    }
}
