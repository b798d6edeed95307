/*
 * Plays enemy sound clips through the AudioSource found on the same GameObject in Awake. Each
 * public method plays one clip and returns without sound if the source or that clip is unset.
 */
using UnityEngine;


public class EnemiySoundsEvents : MonoBehaviour
{
    //attributes
    [SerializeField] AudioClip walkingSound_1, attackSound, deathSound;
    AudioSource audioSource;



    private void Awake()
    {
        audioSource = GetComponent<AudioSource>();
    }


    public void PlayWalking_1_sound()
    {
        if (audioSource == null || walkingSound_1 == null) return;

        audioSource.PlayOneShot(walkingSound_1);
    }

    public void PlayWalking_2_sound()
    {
        if (audioSource == null || walkingSound_1 == null) return;

        // Pitch is randomized between 0.85 and 1.15 and stays on the shared source, so
        // PlayWalking_1_sound reuses whatever pitch the last call set.
        audioSource.pitch = Random.Range(0.85f, 1.15f);
        audioSource.PlayOneShot(walkingSound_1);
    }



    public void PlayAttackSound()
    {
        if (audioSource == null || attackSound == null) return;

        audioSource.pitch = Random.Range(0.85f, 1.15f);
        audioSource.PlayOneShot(attackSound);
    }

    public void PlayDeathSound()
    {
        if (audioSource == null || deathSound == null) return;
        
        audioSource.Stop();
        audioSource.pitch = Random.Range(0.85f, 1.15f);
        audioSource.PlayOneShot(deathSound);

        Debug.Log("Death sound played");
    }


}
