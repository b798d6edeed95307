/*
 * Lets the player use the IInteractable on the same object. Entering the trigger subscribes
 * HandleInteract to InteractWithNPC; leaving unsubscribes it and calls OnExit. An optional button
 * is shown while any collider is inside and is destroyed after the first interaction.
 */
using UnityEngine;

public class InteractionTrigger  : MonoBehaviour
{
    [SerializeField] private InputReader inputReader; 
    [SerializeField] private GameObject button;
    private IInteractable interactable;
    private bool playerInside;

    private void Awake()
    {
      if(button != null)
          button.SetActive(false);
        interactable = GetComponent<IInteractable>();
        if (interactable == null)
        {
            Debug.LogError("Нет IInteractable на объекте " + name);
        }
    }
    
    private void OnTriggerEnter2D(Collider2D collision)
    {
      if (button != null)
          button.SetActive(true);
        if (!collision.CompareTag("Player"))
            return;
        // playerInside prevents a second subscription, which would make one press call Interact
        // twice.
        if (playerInside) return;
        playerInside = true;
        inputReader.InteractWithNPC += HandleInteract;
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
      if(button != null)
          button.SetActive(false);
      if (!collision.CompareTag("Player"))
            return;

        playerInside = false;
        inputReader.InteractWithNPC -= HandleInteract;
        
        interactable.OnExit();   // ← ВЫЗЫВАЕМ OnExit В ОБЪЕКТЕ
    }

    private void HandleInteract()
    {
        interactable.Interact();
      if(button != null)
          Destroy(button);
    }

    private void OnDisable()
    {
        // Removing a handler that was never added does nothing, so this runs harmlessly when the
        // player was not inside.
        inputReader.InteractWithNPC -= HandleInteract;
        playerInside = false;
    }


}
