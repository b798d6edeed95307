/*
 * Tells the linked sniff zone its item was found when a Player-tagged collider enters.
 */
using UnityEngine;

public class PickupZone : MonoBehaviour
{
    [SerializeField] private SniffZone sniffZone;

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (!other.CompareTag("Player")) return;
        
        sniffZone?.MarkItemFound();
    }
}
