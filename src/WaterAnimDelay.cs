/*
 * Waits a random delay between minDelay and maxDelay seconds, drawn once in Start, then calls the
 * Animator's Play with 0.
 */
using UnityEngine;

public class WaterAnimDelay : MonoBehaviour
{
    [Header("Delay Settings")]
    [SerializeField] private float minDelay = 0f;
    [SerializeField] private float maxDelay = 2f;
    private Animator animator;

    void Start()
    {
        animator = GetComponent<Animator>();

        // случайная задержка
        float randomDelay = Random.Range(minDelay, maxDelay);

        // Invoke by name runs PlayAnimation only once.
        Invoke(nameof(PlayAnimation), randomDelay);
    }

    void PlayAnimation()
    {
        animator.Play(0);
    }
}
