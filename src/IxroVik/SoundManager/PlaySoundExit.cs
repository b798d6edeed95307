/*
 * Plays the chosen sound through SoundManager's shared source at the set volume each time the
 * animator leaves the state holding this behaviour.
 */
using UnityEngine;

namespace IxroVik.SoundManager {

    public class PlaySoundExit : StateMachineBehaviour {

        [SerializeField]
        private SoundType sound;
        [SerializeField,Range(0,1)]
        private float volume = 1;

     public override void OnStateExit(
    Animator animator,
    AnimatorStateInfo stateInfo,
    int layerIndex) {
            SoundManager.PlaySound(sound, null, volume);
        }

    }

}
