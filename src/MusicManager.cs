using UnityEngine;

/// <summary>
/// Switches the music AudioSource to a boss track for a fight and back to the music that was
/// playing before it.
/// </summary>
public class MusicManager : MonoBehaviour
{
    public static MusicManager Instance;

    [SerializeField] private AudioSource musicSource;

    private AudioClip previousMusic;
    private bool bossMusicPlaying;

    private void Awake()
    {
        Instance = this;
    }

    public void StartBossMusic(AudioClip bossMusic)
    {
        // BossMusicTrigger and BossCombat.ActivateBoss both start it on the same entry; the
        // second call must not take the boss track as the music to return to.
        if (bossMusicPlaying)
            return;

        previousMusic = musicSource.clip;
        musicSource.clip = bossMusic;
        musicSource.Play();
        bossMusicPlaying = true;
        Debug.Log("[MusicManager] Boss music started");
    }

    public void StopBossMusic()
    {
        // Also called when no fight is running (boss reset, defeated boss on load).
        if (!bossMusicPlaying)
            return;

        musicSource.clip = previousMusic;
        musicSource.Play();
        bossMusicPlaying = false;
        Debug.Log("[MusicManager] Boss music stopped");
    }
}
