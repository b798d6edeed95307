/*
 * Bundles the boss's one-shot presentation effects: particle playback, hiding the boss object,
 * randomly pitched sound clips and a timed camera shake. Start caches the parent AudioSource and
 * the player camera's Perlin noise component, then turns the noise off. NoiseEffectOn turns the
 * noise back on, and CameraShakeTime turns it off again after one second. Nothing in this class
 * calls the public effect methods, so their caller decides when and in what order they run.
 */
using System.Collections;
using Unity.Cinemachine;
using UnityEngine;

public class BossAnimEffect : MonoBehaviour
{
    [SerializeField] private ParticleSystem landEffect;
    [SerializeField] private ParticleSystem secondStageEffect;
    [SerializeField] private ParticleSystem deathEff;
    [SerializeField] private ParticleSystem deathEffBurst;
    [SerializeField] private CinemachineCamera playerCam;
    [SerializeField] private GameObject boss;

    [Header("Boss Sounds")]
    [SerializeField] private AudioClip rollSound;
    [SerializeField] private AudioClip jumpAttackSound;
    [SerializeField] private AudioClip roarSound;

    private AudioSource audioSource;
    public CinemachineBasicMultiChannelPerlin noise;

    /// <summary>
    /// Start must run before NoiseEffectOn or any sound method, because those use noise and
    /// audioSource without null checks.
    /// </summary>
    public void Start()
    {
        audioSource = GetComponentInParent<AudioSource>();

        noise = playerCam.GetComponent<CinemachineBasicMultiChannelPerlin>();
        noise.enabled = false;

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

    public void PlayDeathEff()
    {
        if (deathEff != null)
        {
            deathEff.Play();
        }
    }

    public void StopPlayDeathEff()
    {
        if (deathEff != null)
        {
            deathEff.Stop();
        }
    }

    public void PlayDeathEffBurst()
    {
        if (deathEffBurst != null)
        {
            deathEffBurst.Play();
        }
    }

    public void BossDeathEvent()
    {
        if (boss != null)
        {
            boss.SetActive(false);
        }
    }

    public void StageTransitionEffect()
    {
        if (secondStageEffect != null)
        {
            secondStageEffect.Play();
            Debug.Log("WOOOOW");
        }
    }

    /// <summary>
    /// Each call starts its own coroutine, so overlapping calls end the shake at the earliest
    /// finish: calls at 0 s and 0.5 s switch the noise off at 1 s, not 1.5 s.
    /// </summary>
    public void NoiseEffectOn()
    {
        noise.enabled = true;
        StartCoroutine(CameraShakeTime());
    }
    public void PlayBossRollSound()
    {
        if (rollSound != null)
        {
            // Pitch is set on the shared AudioSource and stays set for whatever plays through it
            // next. Roll sounds use a lower band, 0.7 to 0.9, than the jump and roar sounds, which
            // use 0.85 to 0.99.
            audioSource.pitch = Random.Range(0.7f, 0.9f);
            audioSource.PlayOneShot(rollSound);
        }
    }
    public void PlayBossJumpAttackSound()
    {
        if (jumpAttackSound != null)
        {
            audioSource.pitch = Random.Range(0.85f, 0.99f);
            audioSource.PlayOneShot(jumpAttackSound);
        }
    }

    public void PlayRoarSound()
    {
        if (roarSound != null)
        {
            audioSource.pitch = Random.Range(0.85f, 0.99f);
            audioSource.PlayOneShot(roarSound);
        }
    }

    public IEnumerator CameraShakeTime()
    {
        Debug.Log("CameraShook");
        yield return new WaitForSeconds(1f);
        noise.enabled = false;

    }
}
