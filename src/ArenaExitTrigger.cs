/*
 * Resets the linked arena whenever the player leaves this collider. This has no effect once the
 * arena is completed.
 */
using UnityEngine;

public class ArenaExitTrigger : MonoBehaviour
{
    [SerializeField] private ArenaController arenaController;

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            arenaController?.ResetArena();
        }
    }
}
