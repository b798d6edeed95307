/*
 * Public steps for the Shapeless intro: play a grin sound, show the dark overlay that Start hides,
 * darken the clouds, remove the floor and deactivate this object.
 */
using UnityEngine;

public class ShaplessIntroAnimEvents : MonoBehaviour
{
    [Header("Clouds")]
    [SerializeField] private GameObject[] clouds;

    [Header("Shapless")]
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip grinSound;
    [SerializeField] private GameObject dark;

    [Header("Floor")]
    [SerializeField] private GameObject floor;

    private void Start()
    {
        dark.SetActive(false);
    }

    public void PlayGrin()
    {
        audioSource.PlayOneShot(grinSound);
    }

    public void PlayDark()
    {
        dark.SetActive(true);
    }

    public void PlayCloud()
    {
        // Clouds without an Animator are skipped; each of the others gets the "toBlack" trigger.
        foreach (GameObject currentCloud in clouds)
        {
            Animator cloudAnimator = currentCloud.GetComponent<Animator>();

            if (cloudAnimator != null)
            {
                cloudAnimator.SetTrigger("toBlack");
            }
        }
    }

    public void DisableFloor()
    {
        floor.SetActive(false);
    }

    public void DeactivateShapless()
    {
        // Deactivating this object also stops its own scripts, so this call ends the intro's own
        // steps.
        gameObject.SetActive(false);
    }
}
