namespace IxroVik.SoundManager {

    /// <summary>
    /// A sound played through SoundManager; its int value indexes SoundsSO.sounds, so add
    /// members in the same order as the entries there.
    /// </summary>
    public enum SoundType {
    }

}
