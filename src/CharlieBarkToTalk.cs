/*
 * Swaps Charlie's idle object for a talking animation and plays bark clips in a fixed rotation.
 * Start hides the talking animation, StartTalking shows it, ends the current dialogue and destroys
 * this object, and PlayBark cycles through the clips with a slight pitch variation.
 */
using UnityEngine;

public class CharlieBarkToTalk : MonoBehaviour
{
    [SerializeField] private GameObject talkAnimation;

    [Header("Voice settings")]
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip[] barkSounds;

    /// <summary>
    /// Index of the next clip to play; it wraps to 0 after the last one, so with 3 clips the order
    /// is 0, 1, 2, 0.
    /// </summary>
    private int barkIndex = 0;

    private void Start()
    {
        talkAnimation.SetActive(false);
    }

    public void StartTalking()
    {
        talkAnimation.SetActive(true);
        // Ends whatever dialogue the DialogueManager singleton is running before this object is
        // removed.
        DialogueManager.Instance.ForceEndDialogue();
        Destroy(gameObject);
    }

    public void PlayBark()
    {
        if (barkSounds == null || barkSounds.Length == 0)
        {
            return;
        }

        // Each bark gets a random pitch between 0.95 and 1.05, so repeated clips sound slightly
        // different.
        audioSource.pitch = Random.Range(0.95f, 1.05f);

        audioSource.PlayOneShot(barkSounds[barkIndex]);

        barkIndex++;
        if (barkIndex >= barkSounds.Length)
        {
            barkIndex = 0;
        }
    }
}
