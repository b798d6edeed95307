/*
 * Fades a sprite toward transparentAlpha while the player is inside the trigger and back to
 * opaqueAlpha when they leave. StartFade stops any running fade first, so a new fade begins from
 * whatever alpha the sprite has reached.
 */
using System.Collections;
using UnityEngine;

public class FadingArea : MonoBehaviour
{
    [Header("References")]
    [SerializeField] private SpriteRenderer fadingArea;

    [Header("Alpha Values")]
    [SerializeField] private float transparentAlpha;

    [Header("Fade Settings")]
    [SerializeField] private float fadeInDuration = 0.5f;
    [SerializeField] private float fadeOutDuration = 0.5f;
    [SerializeField] private float opaqueAlpha = 1f;

    private Coroutine currentFade;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            StartFade(transparentAlpha, fadeInDuration);
        }
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            StartFade(opaqueAlpha, fadeOutDuration);
        }
    }

    void StartFade(float targetAlpha, float duration)
    {
        if (fadingArea == null)
            return;

        // Without this stop, two fades would write alpha every frame and fight each other.
        if (currentFade != null)
            StopCoroutine(currentFade);

        currentFade = StartCoroutine(FadeRoutine(targetAlpha, duration));
    }

    private IEnumerator FadeRoutine(float targetAlpha, float duration)
    {
        Color color = fadingArea.color;
        float startAlpha = color.a;

        float elapsed = 0f;
        while (elapsed < duration)
        {
            elapsed += Time.deltaTime;
            // With duration 0.5 and alpha going from 1 to 0.3, at elapsed 0.25 t is 0.5 and alpha
            // is 0.65; Lerp clamps t, so a last frame past duration does not overshoot.
            float t = elapsed / duration;

            color.a = Mathf.Lerp(startAlpha, targetAlpha, t);
            fadingArea.color = color;

            yield return null;
        }

        // Sets the exact target after the loop, which also covers a zero duration where the loop
        // never runs.
        color.a = targetAlpha;
        fadingArea.color = color;
    }
}
