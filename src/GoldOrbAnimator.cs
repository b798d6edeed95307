using UnityEngine;
using System.Collections;

/// <summary>
/// Starts an orb animation and calls back after a fixed time. PlayAnimation fires the trigger and a
/// coroutine waits animationDuration seconds before invoking onComplete.
/// </summary>
public class GoldOrbAnimator : MonoBehaviour
{
    [Header("Animation")]
    [SerializeField] private Animator orbAnimator;
    [SerializeField] private string animationTrigger = "Activate";
    /// <summary>
    /// The wait is this fixed value and does not depend on the length of the Animator's clip.
    /// </summary>
    [SerializeField] private float animationDuration = 2f;

    public void PlayAnimation(System.Action onComplete)
    {
        if (orbAnimator == null)
        {
            Debug.LogWarning("[GoldOrbAnimator] Animator is not assigned! Skipping animation.");
            // Without an Animator, the callback runs immediately and synchronously, so the
            // caller's sequence continues.
            onComplete?.Invoke();
            return;
        }

        // With an empty trigger name, no animation is fired, but the callback still waits the full
        // duration.
        if (!string.IsNullOrEmpty(animationTrigger))
        {
            orbAnimator.SetTrigger(animationTrigger);
        }

        // If this object is deactivated before the wait ends, Unity stops the coroutine and
        // onComplete is never called.
        StartCoroutine(WaitForAnimation(onComplete));
    }

    private IEnumerator WaitForAnimation(System.Action onComplete)
    {
        yield return new WaitForSeconds(animationDuration);
        onComplete?.Invoke();
    }
}
