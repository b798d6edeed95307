/*
 * Tells the linked FleeingItem whether the player is inside this trigger, setting true on entry
 * and false on exit.
 */
using UnityEngine;

public class ChaseZone : MonoBehaviour
{
    [SerializeField] private FleeingItem fleeingItem;
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            fleeingItem?.SetPlayerInZone(true);
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            fleeingItem?.SetPlayerInZone(false);
        }
    }
}
