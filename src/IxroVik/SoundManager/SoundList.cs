using System;
using UnityEngine;
using UnityEngine.Audio;

namespace IxroVik.SoundManager {

    /// <summary>
    /// The clips for one SoundType (one is picked at random), with their mixer group and volume.
    /// </summary>
    [Serializable]
    public class SoundList {

        public AudioClip[] sounds;
        public AudioMixerGroup mixer;
        public float volume;

    }

}
