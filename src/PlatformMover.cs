/*
 * Records how far the Rigidbody2D moved during the last physics step and exposes it as
 * DeltaPosition.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody2D))]
public class PlatformMover : MonoBehaviour
{
    public Vector2 DeltaPosition { get; private set; }
    private Vector2 previousPosition;
    private Rigidbody2D rb;

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
        // Seeding with the start position makes the first delta the movement since Awake, not the
        // distance from the origin.
        previousPosition = rb.position;
    }

    private void FixedUpdate()
    {
        Vector2 currentPosition = rb.position;
        DeltaPosition = currentPosition - previousPosition;
        previousPosition = currentPosition;
    }
}
