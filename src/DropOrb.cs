/*
 * Gives a spawned orb one random impulse at start so it scatters sideways and upward.
 */
using UnityEngine;

public class DropOrb : MonoBehaviour
{
    [Header("Scatter Force")]
    public float minForceX = 1.5f;
    public float maxForceX = 3f;
    public float minForceY = 2f;
    public float maxForceY = 4f;

    Rigidbody2D rb;

    private void Awake()
    {
        // Cached in Awake so Start, which runs later, can push the body.
        rb = GetComponent<Rigidbody2D>();
    }

    private void Start()
    {
        // With the defaults, X falls between -3 and 3 and Y between 2 and 4.
        Vector2 scatterForce = new Vector2(Random.Range(-maxForceX,maxForceX), Random.Range(minForceY,maxForceY));
        rb.AddForce(scatterForce, ForceMode2D.Impulse);

    }
}
