/*
 * Offers public calls to play an assigned particle effect or hide this object.
 */
using UnityEngine;

public class Friends_appear_events : MonoBehaviour
{
    [SerializeField] private ParticleSystem eff;

    public void PlayEff()
    {
        // An unassigned effect is skipped without error.
        if (eff != null)
        {
            eff.Play();
        }
    }

    public void Deactivate()
    {
            gameObject.SetActive(false);
    }
}
