/*
 * Lets the player sniff inside a SniffZone. Zones hand themselves in through EnterZone and
 * ExitZone. Each frame, while the sniff input is held, the zone allows it and the cooldown has
 * passed, the current zone is activated with an inhale effect and sound.
 */
using UnityEngine;

public class SniffController : MonoBehaviour
{
    [Header("References")]
    [SerializeField] private InputReader inputReader;
    [SerializeField] private ParticleSystem sniffInhaleEffect;
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip sniffSound;

    [Header("Cooldown")]
    [SerializeField] private float sniffCooldown = 1.5f;

    private SniffZone currentZone;
    /// <summary>
    /// Starting far in the past lets the first sniff pass the cooldown check. With a 1.5 s
    /// cooldown, a sniff at 10 s blocks the next one until 11.5 s.
    /// </summary>
    private float lastSniffTime = -999f;

    public void EnterZone(SniffZone zone)
    {
        currentZone = zone;
    }

    /// <summary>
    /// Clears whichever zone is held, not only the one being left.
    /// </summary>
    public void ExitZone()
    {
        currentZone = null;
    }

    private void Update()
    {
        if (currentZone == null) return;

        if (!inputReader.SniffHeld) return;

        if (!currentZone.CanActivate()) return;
        // The cooldown is checked after CanActivate, so a refused zone does not use up the timer.
        if (Time.time - lastSniffTime < sniffCooldown) return;

        lastSniffTime = Time.time;

        currentZone.Activate();

        if (sniffInhaleEffect != null)
            sniffInhaleEffect.Play();

        if (audioSource != null && sniffSound != null)
        {
            audioSource.pitch = Random.Range(0.85f, 1.15f);
            audioSource.PlayOneShot(sniffSound);
        }
    }
}
