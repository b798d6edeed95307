/*
 * Holds one static manager whose AudioSource and SoundsSO asset back the static PlaySound calls,
 * which pick a random clip for a sound type.
 */
using UnityEngine;

namespace IxroVik.SoundManager {

    [RequireComponent(typeof(AudioSource))]
    public class SoundManager : MonoBehaviour {

        [SerializeField]
        private SoundsSO SO;
        private static SoundManager instance;

        private AudioSource audioSource;

        private void Awake() {
            // Unity's bool conversion treats a destroyed instance as absent; only the first live
            // manager registers and fetches its AudioSource.
            if( instance == false ) {
                instance = this;
                audioSource = GetComponent<AudioSource>();
            }
        }

        public static void PlaySound( SoundType sound, AudioSource source = null , float volume = 1) {
            // The enum's integer value indexes the array, so SoundsSO entries must follow
            // SoundType order.
            SoundList soundList = instance.SO.sounds[(int)sound];

            AudioClip[] clips = soundList.sounds;
            AudioClip clip = clips[Random.Range(0, clips.Length)];

            if( source ) {
                source.outputAudioMixerGroup = soundList.mixer;
                source.clip = clip;
                source.volume = volume * soundList.volume;
                source.Play();
            } else {
                instance.audioSource.outputAudioMixerGroup = soundList.mixer;
                instance.audioSource.PlayOneShot( clip, volume * soundList.volume );
            }
        }

    }

}
