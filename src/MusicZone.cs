/*
 * Plays different music while the player is inside or outside a 2D trigger zone, through one
 * shared AudioSource. Trigger callbacks and the public Force methods go through PlayMusic.
 * PlayMusic skips a clip that is already playing and otherwise either switches clips at once or
 * starts FadeTransition. Only one fade runs at a time, tracked in fadeCoroutine. When
 * disableOnExit is set, the object deactivates itself after leaving, waiting for a running fade to
 * finish first.
 */
using UnityEngine;
using System.Collections;


public class MusicZone : MonoBehaviour
{
    [Header("Music Settings")]
    [SerializeField] private AudioClip enterMusic;
    [SerializeField] private AudioClip exitMusic;
    [SerializeField] private AudioClip waterdropsMusic;
    [Header("Fade Settings")]
    [SerializeField] private float fadeDuration = 1.0f;
    [SerializeField] private bool useFade = true;



    [Header("Audio Source")]
    [SerializeField] private AudioSource musicSource;


    [Header("Trigger Settings")]
    [SerializeField] private bool oneTimeUse = false;
    [SerializeField] private bool disableOnExit = false;
    [Header("Debug")]
    [SerializeField] private bool logEvents = true;

    // Состояние
    private bool isInside = false;
    private bool hasTriggered = false;
    private Coroutine fadeCoroutine;
    private bool disablePending = false;
    /// <summary>
    /// Volume captured in Start; every fade and instant switch returns to this level.
    /// </summary>
    private float originalVolume;

    private void Start()
    {
        if (musicSource == null)
        {
            Debug.LogWarning("[MusicZone] AudioSource not found! Please assign one.");
            return;
        }

        // Any later change to the source's volume made outside this class is overwritten, because
        // this value is only read here.
        originalVolume = musicSource.volume;
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (!other.CompareTag("Player")) return;
        // In one-time mode only the first player entry is handled, and later entries are ignored.
        if (oneTimeUse && hasTriggered) return;

        isInside = true;
        hasTriggered = true;

        if (logEvents)
            Debug.Log($"[MusicZone] Player entered: {gameObject.name}");

        PlayMusic(enterMusic);
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (!other.CompareTag("Player")) return;
        // After the first entry has set hasTriggered, this check also skips exits in one-time
        // mode.
        if (oneTimeUse && hasTriggered) return;

        isInside = false;

        if (logEvents)
            Debug.Log($"[MusicZone] Player exited: {gameObject.name}");

        PlayMusic(exitMusic);
        // With fading on, this second call stops the fade started for exitMusic, so the
        // water-drops clip is the one that ends up playing when both clips are assigned.
        PlayMusic(waterdropsMusic);

        // Deactivating stops this component's coroutines, so a running fade finishes first.
        if (disableOnExit)
        {
            if (fadeCoroutine != null)
                disablePending = true;
            else
                gameObject.SetActive(false);
        }
    }

    private void OnTriggerStay2D(Collider2D other)
    {
        if (!other.CompareTag("Player")) return;

        // Marks the player as inside when Stay is reported without a matching Enter, for example
        // after an entry that one-time mode skipped.
        if (!isInside)
        {
            isInside = true;
            if (logEvents)
                Debug.Log($"[MusicZone] Player stayed: {gameObject.name}");
        }
    }

    private void PlayMusic(AudioClip clip)
    {
        if (musicSource == null || clip == null)
            return;

        // Asking for the clip that is already playing does nothing, so repeated calls don't
        // restart the track.
        if (musicSource.clip == clip && musicSource.isPlaying)
            return;

        // A replaced fade starts its fade-out from originalVolume, so the volume can jump back up
        // from wherever the stopped fade left it.
        if (fadeCoroutine != null)
            StopCoroutine(fadeCoroutine);

        if (useFade)
        {
            fadeCoroutine = StartCoroutine(FadeTransition(clip));
        }
        else
        {
            musicSource.clip = clip;
            musicSource.volume = originalVolume;
            musicSource.Play();
        }
    }

    /// <summary>
    /// Splits fadeDuration into two halves. With a duration of 1.0, the volume drops to 0 over 0.5
    /// s, the clip is switched, and the volume rises back over another 0.5 s. With a duration of 0,
    /// neither loop runs and the switch is instant.
    /// </summary>
    private IEnumerator FadeTransition(AudioClip newClip)
    {
        AudioClip oldClip = musicSource.clip;
        float elapsed = 0f;

        // Fade out
        while (elapsed < fadeDuration / 2)
        {
            elapsed += Time.deltaTime;
            float t = elapsed / (fadeDuration / 2);
            musicSource.volume = Mathf.Lerp(originalVolume, 0, t);
            yield return null;
        }

        // Set exactly after the loop, because the last frame's t can be slightly past or short of
        // 1.
        musicSource.volume = 0;
        musicSource.clip = newClip;
        musicSource.Play();

        // Fade in
        elapsed = 0f;
        while (elapsed < fadeDuration / 2)
        {
            elapsed += Time.deltaTime;
            float t = elapsed / (fadeDuration / 2);
            musicSource.volume = Mathf.Lerp(0, originalVolume, t);
            yield return null;
        }

        musicSource.volume = originalVolume;
        // Clearing this before the pending-disable check lets OnTriggerExit2D and PlayMusic see
        // that no fade is running.
        fadeCoroutine = null;

        if (disablePending)
        {
            disablePending = false;
            gameObject.SetActive(false);
        }
    }

    public void ForceEnter()
    {
        if (logEvents)
            Debug.Log($"[MusicZone] Force enter: {gameObject.name}");

        PlayMusic(enterMusic);
        isInside = true;
    }

    public void ForceExit()
    {
        if (logEvents)
            Debug.Log($"[MusicZone] Force exit: {gameObject.name}");

        PlayMusic(exitMusic);
        PlayMusic(waterdropsMusic);

        isInside = false;
    }

    public void SwitchToMusic(AudioClip clip)
    {
        PlayMusic(clip);
    }

    public void StopMusic()
    {
        if (fadeCoroutine != null)
        {
            StopCoroutine(fadeCoroutine);
            fadeCoroutine = null;
        }

        if (musicSource != null)
            musicSource.Stop();
    }


    /// <summary>
    /// In the editor, the selected zone is shown as a translucent green box or circle. A green
    /// marker 2 units above means an enter clip is set, and a red marker 2 units below means an
    /// exit clip is set.
    /// </summary>
    private void OnDrawGizmosSelected()
    {
        Gizmos.color = new Color(0, 1, 0, 0.2f);

        var col = GetComponent<Collider2D>();
        if (col != null)
        {
            if (col is BoxCollider2D box)
                Gizmos.DrawCube(transform.position, box.size);
            else if (col is CircleCollider2D circle)
                Gizmos.DrawWireSphere(transform.position, circle.radius);
        }

        if (enterMusic != null)
        {
            Gizmos.color = Color.green;
            Gizmos.DrawWireSphere(transform.position + Vector3.up * 2, 0.3f);
        }

        if (exitMusic != null)
        {
            Gizmos.color = Color.red;
            Gizmos.DrawWireSphere(transform.position + Vector3.down * 2, 0.3f);
        }
    }
}
