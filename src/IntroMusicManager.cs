/*
 * Keeps a single music player alive across scene loads. The first instance persists and listens
 * for scene loads, later copies destroy themselves, and loading the Intro or Level1 scene stops
 * playback.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class IntroMusicManager : MonoBehaviour
{
    [SerializeField] private AudioSource audioSource;
    private static IntroMusicManager instance;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
            // Only the surviving instance subscribes, so the handler runs once per load.
            SceneManager.sceneLoaded += OnSceneLoaded;
        }
        else
        {
            Destroy(gameObject);
        }
    }

    private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        if (scene.name == "Intro" || scene.name == "Level1")
        {
            StopMusic();
        }
    }

    public void PlayMusic()
    {
        if (audioSource != null)
        {
            audioSource.Play();
        }
    }

    public void StopMusic()
    {
        if (audioSource != null)
        {
            audioSource.Stop();
        }
    }
}
