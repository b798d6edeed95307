/*
 * Fades an AudioSource's volume linearly from startVolume to targetVolume over fadeInDuration
 * seconds, starting in Start when playOnAwake is set. fadeCoroutine holds the running fade so
 * StopFadeIn can cancel it. RestartFadeIn resets the volume and begins a new fade.
 */
using UnityEngine;
using System.Collections;

public class MusicFadeIn : MonoBehaviour
{
    [Header("Audio Settings")]
    [SerializeField] private AudioSource musicSource;
    [SerializeField] private float fadeInDuration = 5f;
    [SerializeField] private float startVolume = 0f;
    [SerializeField] private float targetVolume = 1f;

    [SerializeField] private bool playOnAwake = true;

    private Coroutine fadeCoroutine;

    public void Start()
    {
        if (musicSource == null)
        {
            // Falls back to an AudioSource on the same object; without one, no fade ever starts.
            musicSource = GetComponent<AudioSource>();
        }

        if (musicSource == null)
        {
            Debug.LogWarning("[MusicFadeIn] AudioSource not found!");
            return;
        }

        if (playOnAwake)
        {
            StartFadeIn();
        }
    }

    public void StartFadeIn()
    {
        if (musicSource == null)
        {
            return;
        }

        musicSource.volume = startVolume;
        fadeCoroutine = StartCoroutine(FadeInCoroutine());
    }

    private IEnumerator FadeInCoroutine()
    {
        float elapsed = 0f;
        float currentVolume = startVolume;

        while (elapsed < fadeInDuration)
        {
            elapsed += Time.deltaTime;
            // Example: with startVolume 0, targetVolume 1 and duration 5, after 2.5 s t is 0.5 and
            // the volume is 0.5. On the last frame t can pass 1, but Mathf.Lerp clamps it.
            float t = elapsed / fadeInDuration;
            currentVolume = Mathf.Lerp(startVolume, targetVolume, t);
            musicSource.volume = currentVolume;
            yield return null;
        }

        musicSource.volume = targetVolume;
        fadeCoroutine = null;
    }

    public void StopFadeIn()
    {
        if (fadeCoroutine != null)
        {
            StopCoroutine(fadeCoroutine);
            fadeCoroutine = null;
        }
    }

    public void ResetVolume()
    {
        if (musicSource != null)
        {
            musicSource.volume = startVolume;
        }
    }

    public void RestartFadeIn()
    {
        ResetVolume();
        StartFadeIn();
    }

    public void SetTargetVolume(float volume)
    {
        // The fade loop reads targetVolume every frame, so a change also alters a fade that is
        // already running.
        targetVolume = Mathf.Clamp01(volume);
    }

    public void SetFadeDuration(float duration)
    {
        // A floor of 0.1 s keeps the duration positive.
        fadeInDuration = Mathf.Max(0.1f, duration);
    }
}
