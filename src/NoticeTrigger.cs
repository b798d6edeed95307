/*
 * Asks NoticeManager to show its text, at most once when showOnlyOnce is set. On OnNoticeClosed,
 * it deactivates its own GameObject when showOnEnable is set.
 */
using UnityEngine;

public class NoticeTrigger : MonoBehaviour
{
    [Header("Notice Content")]
    [TextArea(3, 6)]
    [SerializeField] private string noticeText = "Важное сообщение";

    [Header("Settings")]
    [SerializeField] private bool showOnlyOnce = true;
    [SerializeField] private bool showOnEnable = true;

    private bool alreadyShown;

    // Вызов уведомления
    public void TriggerNotice()
    {
        if (alreadyShown && showOnlyOnce)
            return;

        if (NoticeManager.Instance == null)
        {
            Debug.LogWarning("[NoticeTrigger] NoticeManager.Instance is null!");
            return;
        }

        NoticeManager.Instance.Show(noticeText, this);
        // The notice is marked shown only after Show is reached, so a call made while
        // NoticeManager is missing can be retried.
        alreadyShown = true;
    }

    public void OnNoticeClosed()
    {
        if (showOnEnable)
            gameObject.SetActive(false);
    }
}
