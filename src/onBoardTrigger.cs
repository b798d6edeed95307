using UnityEngine;

/// <summary>
/// Keeps a public flag that is true while the player is inside this 2D trigger and false otherwise.
/// Other code can read that flag.
/// </summary>
public class onBoardTrigger : MonoBehaviour
{
    public bool onBoard;

    private void Start()
    {
        // Start resets the flag to false, whatever value was set in the Inspector.
        onBoard = false;
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Player"))
        {
            onBoard = true;
        }
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.CompareTag("Player"))
        {
            onBoard = false;
        }
    }

}
