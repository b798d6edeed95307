using UnityEngine;

/// <summary>
/// Hides the Shapeless object and a blocking object at start, and shows both whenever the player
/// enters this 2D trigger.
/// </summary>
public class ShaplessTrigger : MonoBehaviour
{
    [Header("Shapeless")]
    [SerializeField] private GameObject shapeless;
    [SerializeField] private AudioClip shapelessVoice;
    [SerializeField] private AudioSource audioSource;

    [Header("Floor and Blocks")]
    [SerializeField] private GameObject block;

    private void Start()
    {
        shapeless.SetActive(false);
        block.SetActive(false);
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Player"))
        {
            shapeless.SetActive(true);
            // Activating the block together with Shapeless closes off the area at the moment the
            // creature appears.
            block.SetActive(true);
        }
    }


}
