/*
 * A scene singleton that tracks the single IClosable panel currently open. Panels register when
 * they open and clear the registration when they close. CloseCurrent closes the registered panel,
 * enables the Inventory input map and forces DialogueManager to end its dialogue.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class UIManager : MonoBehaviour
{
    public static UIManager Instance;

    [SerializeField] InputReader inputReader;

    private IClosable currentPanel;

    public IClosable CurrentPanel => currentPanel;


    void Awake()
    {
        // The last UIManager to run Awake becomes Instance.
        Instance = this;
    }

  
    public void RegisterPanel(IClosable panel)
    {
        // Replaces any panel already registered without closing it, so only one panel is tracked.
        currentPanel = panel;
        Debug.Log("Registered panel: " + panel);
    }

    public void CloseCurrent()
    {
        // With no panel registered, CloseCurrent does nothing, and the dialogue is not ended
        // either.
        if (currentPanel != null)
        {
            currentPanel.Close();
            // Close already enables gameplay input; this only turns the Inventory map on beside it.
            inputReader.EnableInventory();
            Debug.Log(currentPanel);
            currentPanel = null;
            DialogueManager.Instance.ForceEndDialogue();

        }
    }

   
    public void ClearCurrent()
    {
        currentPanel = null;
    }
}
