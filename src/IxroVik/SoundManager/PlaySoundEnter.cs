/*
 * Plays the chosen sound through SoundManager's shared source at the set volume whenever the
 * animator enters the state holding this behaviour.
 */
using UnityEngine;

namespace IxroVik.SoundManager {

    public class PlaySoundEnter : StateMachineBehaviour {

        [SerializeField]
        private SoundType sound;
        [SerializeField,Range(0,1)]
        private float volume = 1;

public override void OnStateEnter(
    Animator animator,
    AnimatorStateInfo stateInfo,
    int layerIndex) {
            SoundManager.PlaySound(sound, null, volume);
        }

    }
}
