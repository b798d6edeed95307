/*
 * Shows a message panel on interaction, stopping a child particle effect and playing a sound once,
 * and hides the panel again on OnExit. The isActive flag keeps repeated calls of either method
 * from acting twice. The particle effect is never restarted here.
 */
using UnityEngine;

public class MessageInteractable : MonoBehaviour , IInteractable
{
    [SerializeField] private GameObject messagePanel;
    private ParticleSystem messageEff;
    private AudioSource audioSource;
    [SerializeField] private AudioClip sound;
    
    private bool isActive;

    private void Awake()
    {
        messagePanel.SetActive(false);
        messageEff = GetComponentInChildren<ParticleSystem>();
        audioSource = GetComponent<AudioSource>();
    }

    public void Interact()
    {
        if (isActive) return;

        messagePanel.SetActive(true);
        messageEff.Stop();
        audioSource.PlayOneShot(sound);
        isActive = true;
    }

    public void OnExit()
    {
        if (!isActive) return;

        messagePanel.SetActive(false);
        isActive = false;
    }
}
