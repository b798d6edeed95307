/*
 * Hides the mini boss and the door at start and shows both when a PlayerAgroTrigger collider
 * enters. On exit it restores the boss's health to its maximum without hiding either one again.
 */
using Unity.VisualScripting;
using UnityEngine;

public class MiniBossAgroZone : MonoBehaviour
{
    public bool playerInAgroZone;
    public GameObject miniBoss;
    public MiniBossBehavior miniBossBehavior;
    public GameObject door;

    private void Start()
    {
        miniBoss.SetActive(false);
        door.SetActive(false);
    }
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("PlayerAgroTrigger"))
        {
            playerInAgroZone = true;
            door.SetActive(true);
            miniBoss.SetActive(true);
        }
    }

    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.CompareTag("PlayerAgroTrigger"))
        {
            playerInAgroZone = false;
            miniBossBehavior.currentMiniBossHealth = miniBossBehavior.maxMiniBossHealth;
        }
    }
}
