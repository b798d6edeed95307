/*
 * Makes the linked FallingRock start falling whenever the Player enters this trigger.
 */
using UnityEngine;

public class FallingRockTrigger : MonoBehaviour
{
    [SerializeField] private FallingRock rock;

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            rock.ActivateRock();
        }
    }
}
