/*
 * Holds animation-event targets for the mini boss: landing and death particles, and roll and jump
 * sounds played through an AudioSource found on this object or a parent. It also provides
 * BossDeath, which shows the mushroom node and hides the boss.
 */
using UnityEngine;

public class MiniBossEffects : MonoBehaviour
{
    [SerializeField] ParticleSystem landEffect;

    [SerializeField] ParticleSystem deathEffect1;
    [SerializeField] ParticleSystem deathEffect2;


    [SerializeField] GameObject miniBoss;
    [SerializeField] GameObject mushroomNode;

    [Header("MniBoss Sounds")]
    [SerializeField] AudioClip rollSound;
    [SerializeField] AudioClip jumpAttackSound;

    AudioSource audioSource;
    void Start()
    {
        audioSource = GetComponentInParent<AudioSource>();
    }
    public void PlayLandEffect()
    {
        if (landEffect == null)
        {
            Debug.Log("No events");
            return;
        }

        landEffect.Play();
        Debug.Log("Event triggered");
    }
    public void PlayRollSound()
    {
        if (rollSound != null)
        {
            // Each sound uses its own random pitch band, and the roll sound is the lowest at 0.7
            // to 0.9.
            audioSource.pitch = Random.Range(0.7f, 0.9f);
            audioSource.PlayOneShot(rollSound);
        }
    }
    public void PlayJumpAttackSound()
    {
        if (jumpAttackSound != null)
        {
            audioSource.pitch = Random.Range(0.85f, 0.99f);
            audioSource.PlayOneShot(jumpAttackSound);
        }
    }
    public void StopPlayRollSound()
    {
        if (rollSound != null)
        {
            audioSource.pitch = Random.Range(0.85f, 1.15f);
            // Stop halts every clip on the shared source, including any one-shots still playing.
            audioSource.Stop();
        }
    }

    public void PlayDeathEff()
    {
        if (deathEffect1 != null)
        {
            deathEffect1.Play();
            deathEffect2.Play();

        }
    }

    public void BossDeath()
    {
        // Both objects are optional, and a null one is skipped.
        if (mushroomNode != null)
        {
            mushroomNode.SetActive(true);
        }
        if (miniBoss != null)
        {
            miniBoss.SetActive(false);
        }
    }
}
