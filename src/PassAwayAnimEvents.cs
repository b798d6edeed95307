/*
 * Hides the gold orb at start. EnableGoldOrb reactivates it and plays its Animator's appear state,
 * and PlayEff plays the sparkles.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PassAwayAnimEvents : MonoBehaviour
{
    [SerializeField] private GameObject goldOrb;
    [SerializeField] private ParticleSystem sparkles;

    private void Start()
    {
        if (goldOrb != null)
        {
            goldOrb.SetActive(false);
        }
    }

    public void PlayEff()
    {
        if (sparkles != null)
        {
            sparkles.Play();
        }
    }

    public void EnableGoldOrb()
    {
        goldOrb.SetActive(true);
        goldOrb.GetComponent<Animator>().Play("appear");
    }
    
}
