/*
 * Starts the Telmeza event the first time a Player-tagged collider enters; entered makes every
 * later entry do nothing.
 */
using UnityEngine;

public class TelmezaTrigger : MonoBehaviour
{
    [SerializeField] private TelmezaEventController eventController;

    private bool entered = false;

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (entered)
            return;

        if (!other.CompareTag("Player"))
            return;

        entered = true;

        eventController.StartEvent();
    }
}
