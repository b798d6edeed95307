/*
 * Drives a staged visual sequence of orbs, space backgrounds, stars, a flash and a speed effect,
 * plus a music fade and a scene change. Start deactivates the orbs, both space objects and the
 * flash. Each public method then performs one step, such as activating a group, making orbs play
 * their disappear state, or loading sceneName. FadeOutMusic and FadeOutCoroutine share isFading,
 * so only one fade runs at a time.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class OrbsAnimEvents : MonoBehaviour
{
    [SerializeField] private GameObject[] selfMoveOrbs;
    [SerializeField] private GameObject[] calmOrbs;
    [SerializeField] private GameObject space1;
    [SerializeField] private GameObject space2;
    [SerializeField] private ParticleSystem[] stars;
    [SerializeField] private GameObject flash;
    [SerializeField] private ParticleSystem speedEff;
    [Header("Scene Manager")]
    [SerializeField] private string sceneName;
    [Header("Audio")]
    [SerializeField] private AudioSource musicSource;
    [SerializeField] private float fadeDuration = 1f;
    private float originalVolume;
    private bool isFading;

    private void Start()
    {
        // Null array entries are skipped.
        foreach (GameObject orb in selfMoveOrbs)
        {
            if (orb != null)
            {
                orb.SetActive(false);
            }
        }

        foreach (GameObject orb in calmOrbs)
        {
            if (orb != null)
            {
                orb.SetActive(false);
            }
        }

        space1.SetActive(false);
        space2.SetActive(false);

        if (flash != null)
        {
            flash.SetActive(false);
        }
    }

    /// <summary>
    /// Only selfMoveOrbs are activated here; calmOrbs wait for CalmOrbs.
    /// </summary>
    public void StartOrbs()
    {
        foreach (GameObject orb in selfMoveOrbs)
        {
            if (orb != null)
            {
                orb.SetActive(true);
            }
        }
    }
    public void LoadMainMenu()
    {
        // Loads by name in single mode, which replaces the current scene.
        SceneManager.LoadScene(sceneName);
    }
    public void StopOrbs()
    {
        foreach (GameObject orb in selfMoveOrbs)
        {
            if (orb != null)
            {
                Animator animator = orb.GetComponent<Animator>();
                ParticleSystem particles = orb.GetComponentInChildren<ParticleSystem>();
                // Each orb needs an Animator with a disappear state and a ParticleSystem on itself
                // or a child; the particles stop while the disappear animation plays.
                animator.Play("disappear");
                particles.Stop();
            }
        }
        foreach (GameObject orb in calmOrbs)
        {
            if (orb != null)
            {
                Animator animator = orb.GetComponent<Animator>();
                ParticleSystem particles = orb.GetComponentInChildren<ParticleSystem>();
                animator.Play("disappear");
                particles.Stop();
            }
        }
        if (speedEff != null)
        {
            speedEff.Stop();
        }
    }

    public void CalmOrbs()
    {
        foreach (GameObject orb in calmOrbs)
        {
            if (orb != null)
            {
                orb.SetActive(true);
            }
        }
    }
    public void StartSpac_1()
    {
        space1.SetActive(true);
    }

    public void StartSpac_2()
    {
        space2.SetActive(true);
    }
    public void PlayStars()
    {
        foreach (ParticleSystem star in stars)
        {
            star.Play();
        }
    }
    public void PlayFlash()
    {
        if (flash != null)
        {
            flash.SetActive(true);
        }
    }
    public void PlaySpeedEff()
    {
        if (speedEff != null)
        {
            speedEff.Play();
        }
    }

    public void FadeOutMusic()
    {
        // isFading makes a second call during a fade do nothing.
        if (musicSource == null || isFading)
        {
            return;
        }
        StartCoroutine(FadeOutCoroutine());
    }

    private IEnumerator FadeOutCoroutine()
    {
        isFading = true;
        float elapsed = 0f;
        // Fades from the volume the source has right now. Example: fadeDuration 1 and a start of
        // 0.8 give 0.4 after 0.5 s; at the end the volume is set to exactly 0 and playback stops.
        float startVolume = musicSource.volume;

        while (elapsed < fadeDuration)
        {
            elapsed += Time.deltaTime;
            float t = elapsed / fadeDuration;
            musicSource.volume = Mathf.Lerp(startVolume, 0f, t);
            yield return null;
        }

        musicSource.volume = 0f;
        musicSource.Stop();
        isFading = false;
    }

    public void StopMusicImmediate()
    {
        if (musicSource == null)
        {
            return;
        }
        // Reaches the same end state as a completed fade, without waiting.
        musicSource.volume = 0f;
        musicSource.Stop();
    }
}
