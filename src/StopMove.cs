using UnityEngine;

/// <summary>
/// Calls the InputReader's EnableUI each time the player enters this 2D trigger.
/// </summary>
public class StopMove : MonoBehaviour
{
    [SerializeField] private InputReader inputReader;

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Player"))
        {
            inputReader.EnableUI();
            Debug.Log("[StopMove] UI enabled");

        }
    }
}
