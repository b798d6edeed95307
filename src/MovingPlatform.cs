/*
 * Moves a rigidbody around its waypoints in a loop at constant speed, one step per physics update.
 * It exposes the velocity it actually reached, computed from the position change over the fixed
 * time step.
 */
using UnityEngine;

public class MovingPlatform : MonoBehaviour
{
    [SerializeField] private float speed = 2f;
    [SerializeField] private int startingPoint;
    [SerializeField] private Transform[] waypoints;

    public Vector2 Velocity { get; private set; }

    private Vector2 previousPosition;
    private Rigidbody2D rb;
    private int currentWaypointIndex;

    private void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        previousPosition = rb.position;
    }

    private void FixedUpdate()
    {
        Vector2 nextPosition = CalculateNextPosition();
        rb.MovePosition(nextPosition);

        Velocity = (rb.position - previousPosition) / Time.fixedDeltaTime;
        previousPosition = rb.position;
    }

    private Vector2 CalculateNextPosition()
    {
        // With no waypoints, the platform stays where it is.
        if (waypoints.Length == 0)
            return rb.position;

        Vector2 target = waypoints[currentWaypointIndex].position;

        // Проверяем с небольшим буфером, чтобы учесть потенциальный дрейф
        if (Vector2.Distance(rb.position, target) < 0.1f)
        {
            // Reaching a waypoint advances the index and wraps to 0 after the last one, so with
            // three waypoints the order is 0, 1, 2, 0.
            currentWaypointIndex++;
            if (currentWaypointIndex == waypoints.Length)
                currentWaypointIndex = 0;

            target = waypoints[currentWaypointIndex].position;
        }

        return Vector2.MoveTowards(rb.position, target, speed * Time.fixedDeltaTime);
    }
}
