/*
 * When the player enters this trigger, Charlie's red eyes are hidden and the jump-from-cave
 * object, hidden in Start, is shown.
 */
using UnityEngine;

public class CharlieFirstMeetCintroller : MonoBehaviour
{
    [SerializeField] private GameObject jumpFromCave;
    [SerializeField] private GameObject redEyes;

    private void Start()
    {
        jumpFromCave.SetActive(false);
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Every player entry repeats the swap; setting an object to its current active state
        // changes nothing.
        if (collision.CompareTag("Player"))
        {
            redEyes.SetActive(false);
            jumpFromCave.SetActive(true);
        }
    }
}
