/*
 * Animation-event handlers. One plays an appear particle effect and switches InputReader to UI
 * input, and one activates another object and restarts its animation. Another spawns a copy of a
 * disappear effect at this position that destroys itself, and the last deactivates this object.
 */
using UnityEngine;

public class RedOrbAnimEvents : MonoBehaviour
{
    [SerializeField] private GameObject rubEvents;
    [SerializeField] private Animator rubAnim;
    [SerializeField] private ParticleSystem orbAppearEff;
    [SerializeField] private ParticleSystem orbDisappearEff;
    [SerializeField] private InputReader inputReader;

    public void PlayAppearEff()
    {
        orbAppearEff.Play();
        inputReader.EnableUI();
    }

    public void RubAppear()
    {
        rubEvents.SetActive(true);
        // Layer 0 with normalized time 0 restarts the state from its first frame, even when it is
        // already playing.
        rubAnim.Play ("wagging_tail_2", 0, 0f);
        


    }

    public void PlayDisappearEff()
    {
        // Создаём эффект исчезновения
        if (orbDisappearEff != null)
        {
            ParticleSystem disappearEffectInstance = Instantiate(orbDisappearEff, transform.position, Quaternion.identity);
            disappearEffectInstance.Play();
            // The copy is destroyed after the duration plus the longest start lifetime so the last
            // particle can finish; a 1 s duration with a 0.5 s lifetime gives 1.5 s.
            Destroy(disappearEffectInstance.gameObject, disappearEffectInstance.main.duration + disappearEffectInstance.main.startLifetime.constantMax);
        }
        
    }
    public void DeactivateThis()
    {
        gameObject.SetActive(false);
    }
}
