/*
 * Holds scene-event handlers for a safe area: the flower effect, decor animation trigger, candles
 * and a blocking object. Start stops the flowers and hides the candles so they appear only when
 * these handlers run.
 */
using UnityEngine;

public class SafeAreaEvents : MonoBehaviour
{
    [SerializeField] private ParticleSystem flowerEffect;
    [SerializeField] private GameObject candles;
    [SerializeField] private GameObject decor;

    [SerializeField] private GameObject block;

    [Header("Orb Events")]
    Animator animator;
    void Start()
    {
        // The Animator is taken from this same object, and Decor_appear depends on it being there.
        animator = GetComponent<Animator>();
        flowerEffect.Stop();
        if (candles != null)
            candles.SetActive(false);
    }

    public void FlowerEffect()
    {
        flowerEffect.Play();
    }

    public void Decor_appear()
    {
        animator.SetTrigger("Decor");
    }

    public void ActivateCandles()
    {
        if (candles != null)
            candles.SetActive(true);
    }

    /// <summary>
    /// Does nothing when no block is assigned.
    /// </summary>
    public void DestroyBlock()
    {
        if (block != null)
        {
            Destroy(block);
        }
        else { return; }
    }
}
