/*
 * Closes the boss arena by activating its walls the first time the player enters. OpenArena
 * deactivates them again. Nothing here resets the triggered flag, so the walls close only once per
 * instance.
 */
using UnityEngine;

public class BossTrigger : MonoBehaviour
{
    [SerializeField] private GameObject arenaWalls;

    public bool triggered = false;

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (triggered) return;
        if (!other.CompareTag("Player")) return;

        triggered = true;

        if (arenaWalls != null)
        {
            arenaWalls.SetActive(true);
        }
    }

    public void OpenArena()
    {
        if (arenaWalls != null)
        {
            arenaWalls.SetActive(false);
        }
    }
}
