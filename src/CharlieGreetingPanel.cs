/*
 * Controls Charlie's greeting panel and the orb pickup object, and plays bark clips in rotation.
 * Start hides the panel and the orb. DisplayPanelAnim and HidePanelAnim show the panel or start
 * its hide animation. TakehOrb reveals the orb and destroys this object.
 */
using UnityEngine;

public class CharlieGreetingPanel : MonoBehaviour
{
    [SerializeField] private GameObject panelAnimation;
    [SerializeField] private GameObject takeOrb;

    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip[] barkSounds;
    private int barkIndex = 0;

    private void Start()
    {
        // If no panel is assigned, Start returns early, so takeOrb is not hidden and keeps the
        // active state it has in the scene.
        if (panelAnimation != null)
        {
            panelAnimation.SetActive(false);
        }
        else
        {
            return;
        }

        takeOrb.SetActive(false);
    }

    public void DisplayPanelAnim()
    {
        if (panelAnimation != null)
        {
            panelAnimation.SetActive(true);
        }
        else
        {
            return;
        }
    }

    public void HidePanelAnim()
    {
        if (panelAnimation != null)
        {
            // Hiding plays the Animator state named "hide" instead of deactivating the panel, so
            // the panel stays active while that animation runs.
            panelAnimation.GetComponent<Animator>().Play("hide");
        }
        else
        {
            return;
        }
    }

    /// <summary>
    /// Cycles through barkSounds in order with a random pitch from 0.95 to 1.05, and returns
    /// without playing when the array is empty or unassigned.
    /// </summary>
    public void PlayBark()
    {
        if (barkSounds == null || barkSounds.Length == 0)
        {
            return;
        }

        audioSource.pitch = Random.Range(0.95f, 1.05f);

        audioSource.PlayOneShot(barkSounds[barkIndex]);

        barkIndex++;
        if (barkIndex >= barkSounds.Length)
        {
            barkIndex = 0;
        }
    }

    /// <summary>
    /// Shows the orb and then destroys this object, which ends the greeting.
    /// </summary>
    public void TakehOrb()
    {
        takeOrb.SetActive(true);
        Destroy(gameObject);
    }

}
