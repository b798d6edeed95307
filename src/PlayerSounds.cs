/*
 * Plays player sounds on two AudioSources: footsteps at a random pitch on one, and either a
 * randomly chosen bark clip or a fixed-pitch clip on the other.
 */
using UnityEngine;
using UnityEngine.Audio;

public class PlayerSounds : MonoBehaviour
{
    public AudioClip orbJumpSound;
    [SerializeField] private AudioSource barkAudioSource;
    [SerializeField] private AudioSource walkAudioSource;
    [SerializeField] private AudioClip dogJumpSound;
    [SerializeField] private AudioClip dogFootStepsSound;
    [SerializeField] private AudioClip woooSound;
    [SerializeField] private AudioClip[] dogByteSound;


    public void PlayFootsteps()
    {
        // The pitch is set again for every step, so repeated footsteps vary.
        walkAudioSource.pitch = Random.Range(0.85f, 1.15f);
        walkAudioSource.PlayOneShot(dogFootStepsSound);
    }
    
    public void BarkSound()
    {
        // Integer Random.Range excludes the upper bound, so the index runs from 0 to Length-1.
        AudioClip randomBarkSound = dogByteSound[Random.Range(0, dogByteSound.Length)];
        barkAudioSource.pitch = Random.Range(0.9f, 1.1f);
        barkAudioSource.PlayOneShot(randomBarkSound);
    }

    public void WoooSound()
    {
        if (woooSound!= null)
        {
            // This pitch stays on barkAudioSource until the next BarkSound sets a new one.
            barkAudioSource.pitch = 1.2f;
            barkAudioSource.PlayOneShot(woooSound); 
        }
    }


}
