/*
 * Provides small public actions for a spirit gift: playing a particle effect, showing or hiding a
 * thanks object, granting one point of max health, and disabling this GameObject. The effect and
 * thanks actions do nothing when their reference is unassigned.
 */
using UnityEngine;
using TMPro;

public class FirstSpiritGiftEvents : MonoBehaviour
{
    [SerializeField] private ParticleSystem spiritEff;
    [SerializeField] private GameObject thanksText;

    [SerializeField] private PlayerStats playerHealth;

    [Header("Event ID")]
    [SerializeField] private EventStateSaver eventStateSaver;

    private bool hasTriggered;

    public void PlaySpiritEff()
    {
        if (spiritEff != null)
        {
            spiritEff.Play();
        }
    }

    public void ShowThanks()
    {
        if (thanksText != null)
        {
            thanksText.SetActive(true);
            return;
        }
    }

    public void HideThanks()
    {
        if (thanksText != null)
        {
            thanksText.SetActive(false); 
            return;
        }
    }

    public void AddMaxHealth()
    {
        // The flag makes the reward one-shot for this component instance, so repeat calls return
        // before touching health or the event saver.
        if (hasTriggered) return;
        hasTriggered = true;
        playerHealth.AddMaxHealth(1);

        if (eventStateSaver != null)
        {
            eventStateSaver.TriggerEvent();
        }
        Debug.Log("[FirstSpiritGiftEvents] Max health increased by 1");
    }

    public void DeactivateSpirit()
    {
        gameObject.SetActive(false);
    }
}
