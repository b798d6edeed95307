/*
 * Starts the linked arena on the player's first entry. The triggered flag blocks repeats until
 * ArenaController.ResetArena clears it.
 */
using UnityEngine;

public class ArenaTrigger : MonoBehaviour
{
    [SerializeField] private ArenaController arenaController;
    public bool triggered;

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (triggered) return;
        if (!other.CompareTag("Player")) return;

        triggered = true;
        arenaController.StartArena();
    }
}
