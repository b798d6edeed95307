/*
 * Keeps the spirit object hidden from the start and shows it once a Player-tagged collider enters
 * this trigger.
 */
using UnityEngine;

public class ApeearEvent : MonoBehaviour
{
    bool playerInside = false;

    [SerializeField] private GameObject spirit;

    private void Start()
    {
        spirit.SetActive(false);
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (!other.CompareTag("Player") && !playerInside)
            return;

        playerInside = true;
        spirit.SetActive(true);
    }
}
