/*
 * Shows one text notice at a time and hides it after autoHideDuration seconds or on an explicit
 * Hide. The NoticeTrigger that asked for the notice gets OnNoticeClosed when it closes, including
 * when a newer notice replaces it.
 */
using TMPro;
using UnityEngine;

public class NoticeManager : MonoBehaviour
{
    public static NoticeManager Instance;

    [Header("UI")]
    [SerializeField] private GameObject noticePanel;
    [SerializeField] private TMP_Text noticeText;
    
    [SerializeField] private float autoHideDuration = 3f;

    private NoticeTrigger currentTrigger;
    private Coroutine autoHideCoroutine;

    private void Awake()
    {
        // The first instance wins. A later duplicate destroys its GameObject, though the rest of
        // its Awake still runs.
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            Destroy(gameObject);
        }

        if (noticePanel != null)
        {
            noticePanel.SetActive(false);
        }
    }

    public void Show(string text, NoticeTrigger trigger = null)
    {
        if (noticePanel.activeSelf)
        {
            // Hiding first makes the replaced notice's trigger receive OnNoticeClosed before
            // currentTrigger is overwritten.
            Hide();
        }
        currentTrigger = trigger;
        
        if (noticeText != null)
            noticeText.text = text;

        noticePanel.SetActive(true);
        
        if (autoHideCoroutine != null)
            StopCoroutine(autoHideCoroutine);
        
        autoHideCoroutine = StartCoroutine(AutoHideRoutine());
    }

    // Закрыть уведомление
    public void Hide()
    {
        if (noticePanel != null)
        {
            noticePanel.SetActive(false);
        }

        if (autoHideCoroutine != null)
        {
            StopCoroutine(autoHideCoroutine);
            autoHideCoroutine = null;
        }
        
        currentTrigger?.OnNoticeClosed();
        currentTrigger = null;
    }

    private System.Collections.IEnumerator AutoHideRoutine()
    {
        // WaitForSeconds uses scaled time, so with the default 3 seconds a notice stays up for as
        // long as timeScale is 0.
        yield return new WaitForSeconds(autoHideDuration);
        Hide();
    }
}
