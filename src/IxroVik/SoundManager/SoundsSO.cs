/*
 * Asset holding per-sound-type clip lists, indexed by SoundType's integer value.
 */
using UnityEngine;

namespace IxroVik.SoundManager {

    [CreateAssetMenu( fileName = "Sounds SO", menuName = "IxroVik/Sounds SO" )]
    public class SoundsSO : ScriptableObject {

        public SoundList[] sounds;

    }

}
