using UnityEngine;

/// <summary>
/// Shows the bubbles only while the player is inside this trigger; turning them off also stops
/// their coroutines.
/// </summary>
public class TriggerArea : MonoBehaviour
{
    [SerializeField] private GameObject bubbleParent;

    private void Start()
    {
        // The field must be set in the inspector or this throws on Start.
        bubbleParent.SetActive(false); // Изначально отключаем пузыри
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Player"))
        {
            bubbleParent.SetActive(true); // Включаем пузыри при входе в зону
        }
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.CompareTag("Player"))
        {
            bubbleParent.SetActive(false); // Отключаем пузыри при выходе из зоны
        }
    }
}
