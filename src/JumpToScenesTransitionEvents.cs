using UnityEngine;

/// <summary>
/// Exposes two sound calls on one AudioSource: StopPlayingRunSound stops its playback and
/// PlayJumoSound plays the jump clip once, if one is assigned.
/// </summary>
public class JumpToScenesTransitionEvents : MonoBehaviour
{
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip jumpSound;

    public void StopPlayingRunSound()
    {
        audioSource.Stop();
    }

    public void PlayJumoSound()
    {
        if (jumpSound != null)
        {
            audioSource.PlayOneShot(jumpSound);
        }
    }
}
