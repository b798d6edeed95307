/*
 * Receives animation events on the boss's animator object. It plays or stops the ground and dive
 * particle effects and forwards movement events to the MossSpine found on this object or its
 * parents. Each forward is skipped when no MossSpine was found, and each effect when none is
 * assigned.
 */
using UnityEngine;

public class BossAnimEvents : MonoBehaviour
{
    [Header("Effects")]
    [SerializeField] private ParticleSystem groundEff;
    [SerializeField] private ParticleSystem diveEff;

    private MossSpine mossSpine;

    private void Awake()
    {
        mossSpine = GetComponentInParent<MossSpine>();
    }

    public void UnderGroundAttackEff()
    {
        if (groundEff != null)
        {
            groundEff.Play();
        }
    }

    public void StopPlayUnderGroundAttackEff()
    {
        if (groundEff != null)
        {
            groundEff.Stop();
        }
    }

    public void PlayDiveEff()
    {
        if (diveEff != null)
        {
            diveEff.Play();
        }
    }

    public void OnJumpStart()
    {
        mossSpine?.OnJumpStart();
    }
    
    // Called from animator to Start sinking underground animation
    public void UndergroundTg()
    {
        mossSpine?.UndergroundTg();
    }

    public void OnUndergMove()
    {
        mossSpine?.OnUndergMove();
    }

    public void OnUndergMoveEnd()
    {
        mossSpine?.OnUndergMoveEnd();
    }

    public void OnJumpAttackEnd()
    {
        mossSpine?.OnJumpAttackEnd();
    }
}
