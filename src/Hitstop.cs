/*
 * Freezes game time briefly on request: a coroutine sets timeScale to zero, waits in real time so
 * the wait can end, then sets it back to one.
 */
using UnityEngine;
using System.Collections;

public class Hitstop : MonoBehaviour
{
    public static Hitstop Instance { get; private set; }

    private void Awake()
    {
        Instance = this;
    }

    public void RequestHitstop(float duration = 0.05f)
    {
        StartCoroutine(HitstopRoutine(duration));
    }

    private IEnumerator HitstopRoutine(float duration)
    {
        Time.timeScale = 0f;
        yield return new WaitForSecondsRealtime(duration);
        Time.timeScale = 1f;
    }
}
