/*
 * Moves an item along the straight segment from pointA to pointB, tracking its place as a progress
 * value from 0 to 1. While SetPlayerInZone reports the player inside the zone, the item starts
 * moving forward when the player comes within fleeDistance. It stops once the player is
 * stopDistance or farther away, and between the two distances it keeps its current state. Reaching
 * pointB ends the flight for that visit, and leaving the zone sends the item back toward pointA at
 * returnSpeed. A Player entering its trigger fires the pop trigger on the assigned animator, and
 * OnPickedUp freezes all movement.
 */
using UnityEngine;

public class FleeingItem : MonoBehaviour
{
    [Header("Distance Settings")]
    [SerializeField] private float fleeDistance = 2f;
    [SerializeField] private float stopDistance = 4f;

    [Header("Chase Zone")]
    [SerializeField] private Collider2D chaseZone;

    [Header("Movement")]
    [SerializeField] private float moveSpeed = 3f;
    [SerializeField] private float returnSpeed = 3f;

    [Header("Path Points")]
    [SerializeField] private Transform pointA;
    [SerializeField] private Transform pointB;

    [Header("Float Animation")]
    [SerializeField] private float floatAmplitude = 0.3f;
    [SerializeField] private float floatFrequency = 1.5f;
    [SerializeField] private float floatRotationAmount = 5f;

    [Header("Pickup")]
    [SerializeField] private Animator bubbleAnimator;
    [SerializeField] private string popTrigger = "Pop";

    private Transform player;
    /// <summary>
    /// 0 is pointA and 1 is pointB. moveSpeed and returnSpeed are fractions of the path per second,
    /// so a speed of 3 covers the whole path in about a third of a second, whatever its length.
    /// </summary>
    private float progress;
    private bool reachedEnd;
    private bool isMovingForward;
    private bool isReturning;
    private bool isPickedUp;
    private bool playerInZone;
    private float floatBaseY;

    private void Start()
    {
        GameObject playerObj = GameObject.FindGameObjectWithTag("Player");
        if (playerObj != null)
            player = playerObj.transform;

        if (pointA != null)
        {
            transform.position = pointA.position;
            floatBaseY = pointA.position.y;
        }
        else
        {
            floatBaseY = transform.position.y;
        }
    }

    private void Update()
    {
        // Without a player or both path points nothing moves; after pickup, the item stays where
        // it was.
        if (player == null || isPickedUp || pointA == null || pointB == null)
            return;

        float distance = Vector2.Distance(transform.position, player.position);

        // Leaving the zone partway or at the end starts the return, and clearing reachedEnd lets
        // the item flee again on the next visit.
        if (!playerInZone && progress > 0f && !isReturning)
        {
            isReturning = true;
            reachedEnd = false;
        }

        if (isReturning)
        {
            progress -= returnSpeed * Time.deltaTime;

            if (progress <= 0f)
            {
                progress = 0f;
                isReturning = false;
            }
        }
        else if (playerInZone && !reachedEnd)
        {
            // Two thresholds give hysteresis: with 2 and 4, a player at 3 units leaves
            // isMovingForward as it was, so a fleeing item keeps going until the player is 4 units
            // away.
            if (distance <= fleeDistance)
            {
                isMovingForward = true;
            }
            else if (distance >= stopDistance)
            {
                isMovingForward = false;
            }

            if (isMovingForward)
            {
                progress += moveSpeed * Time.deltaTime;

                if (progress >= 1f)
                {
                    progress = 1f;
                    reachedEnd = true;
                    isMovingForward = false;
                }
            }
        }

        // Position is derived from progress on every frame, so any other change to
        // transform.position is overwritten while the item is active.
        transform.position = Vector3.Lerp(pointA.position, pointB.position, progress);
    }

    public void SetPlayerInZone(bool inZone)
    {
        playerInZone = inZone;
    }

    public void OnPickedUp()
    {
        if (isPickedUp)
            return;

        isPickedUp = true;
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Player") && bubbleAnimator != null)
        {
            bubbleAnimator.SetTrigger(popTrigger);
            Debug.Log("[FleeingItem] Bubble pop animation triggered.");
        }
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(transform.position, fleeDistance);

        Gizmos.color = Color.yellow;
        Gizmos.DrawWireSphere(transform.position, stopDistance);

        if (pointA != null && pointB != null)
        {
            Gizmos.color = Color.green;
            Gizmos.DrawLine(pointA.position, pointB.position);
            Gizmos.DrawWireSphere(pointA.position, 0.2f);
            Gizmos.DrawWireSphere(pointB.position, 0.3f);
        }
    }
}
