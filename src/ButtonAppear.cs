/*
 * Shows the assigned button object only while a collider tagged Player is inside this object's 2D
 * trigger, and hides it at start and on exit.
 */
using UnityEngine;
using UnityEngine.InputSystem.UI;

public class ButtonAppear : MonoBehaviour
{
    [SerializeField] GameObject button;
    private void Start()
    {
        button.SetActive(false);
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            button.SetActive(true);
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            button.SetActive(false);
        }
    }
}
