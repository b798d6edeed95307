/*
 * Parameterless public hooks, suited to animation events, that play or stop particle effects,
 * switch the air attack collider on or off, and swap the input map between UI and gameplay to lock
 * or restore player control. Each effect and collider reference is checked for null, so unassigned
 * slots are skipped.
 */
using UnityEngine;

public class NoraAnimationEvents : MonoBehaviour
{
    public ParticleSystem takeDamageEff1;
    public ParticleSystem takeDamageEff2;
    public Collider2D airAttackHitBox;

    [SerializeField] private ParticleSystem stepEff1;
    [SerializeField] private ParticleSystem jumpeff;
    [SerializeField] private ParticleSystem jumpTrail;

    //ссылки
    InputReader inputReader;
    [SerializeField] private Controller controller;


    private void Start()
    {
        // Found in the parents in Start, so BlockControl and ReturnControl need an InputReader
        // above this object.
        inputReader = GetComponentInParent<InputReader>();
    }


    public void PlayTakeDamage1()
    {
        if(takeDamageEff1 != null)
        {
            takeDamageEff1.Play();
        }

        if(takeDamageEff2 != null)
        {
            takeDamageEff2.Play();
        }
    }

    public void StepEffects()
    {
        if(stepEff1 != null)
        {
            stepEff1.Play();
        }
    }

    public void JumpEff()
    {
        // The jump particles play only if a Controller is assigned and reports the player was
        // grounded recently.
        if(controller != null && controller.wasGroundedRecently && jumpeff != null)
        {
            jumpeff.Play();
        }
    }

    public void PlayJumpTrail()
    {
        if(jumpTrail != null)
        {
            jumpTrail.Play();
        }
    }

    public void StopPlayJumpTrail()
    {
        if(jumpTrail != null)
        {
            jumpTrail.Stop();
        }
    }

    public void EnableAirHitBox()
    {
        if(airAttackHitBox != null)
        {
            airAttackHitBox.enabled = true;
        }
    }
    
    public void DisableAirHitBox()
    {
        if(airAttackHitBox != null)
        {
            airAttackHitBox.enabled = false;
        }
    }

    /// <summary>
    /// Input stays in the UI map until ReturnControl runs, so the two calls must come in pairs.
    /// </summary>
    public void BlockControl()
    {
        inputReader.EnableUI();
    }

    public void ReturnControl()
    {
        inputReader.EnableGameplay();
    }

}
