using UnityEngine;
using UnityEngine.InputSystem;

public class InputReader : MonoBehaviour
{
    [SerializeField] private InputActionAsset actions;

    

    private InputAction lookAction;

    private InputActionMap playerMap;
    private InputActionMap uiMap;
    private InputActionMap GlobalUI;
    private InputActionMap inventoryMap;

    public Vector2 Move { get; private set; }
    public bool JumpPressed { get; private set; }
    public bool JumpHeld { get; private set; }
    public bool JumpReleased { get; private set; }
    public bool AttackPressed { get; private set; }

    public bool PausePressed { get; private set; }
    public bool SubmitPressed { get; private set; }
    public bool CancelPressed { get; private set; }

    public bool HealHeld { get; private set; }// хил дал ему приставку

    public bool RubAttackPressed { get; private set; }//Левый клик мышкой (юза спелл для ЛКМ)
    
    public bool SniffHeld { get; private set; }
    public bool SniffInteractPressed { get; private set; }
    

  



    public bool QuickNextPressed { get; private set; }
    public bool QuickUsePressed { get; private set; }

    public float LookY { get; private set; }
    public bool LookUp { get; private set; }
    public bool LookDown { get; private set; }

    public event System.Action InteractEvent;
    public event System.Action InteractWithNPC;
    public event System.Action InventoryToggleEvent;

    public event System.Action NextTabPressed;
    public event System.Action PreviousTabPressed;


    private void Awake() {
        playerMap = actions.FindActionMap("Player");
        inventoryMap = actions.FindActionMap("Inventory");
        GlobalUI = actions.FindActionMap("GlobalUI");
        uiMap = actions.FindActionMap("UI");
        // UI map starts disabled; EnableUI and EnableGameplay switch between Player and UI maps.
        playerMap.Enable();
        GlobalUI.Enable();
        // The Inventory map stays on in both modes so the same button can both open and close the
        // inventory.
        inventoryMap.Enable();


        // Holds the last value until the action is canceled, which resets it to zero.
        playerMap.FindAction("Move").performed += ctx => Move = ctx.ReadValue<Vector2>();
        playerMap.FindAction("Move").canceled += ctx => Move = Vector2.zero;

        // started rather than performed, so the press is recorded on first contact.
        playerMap.FindAction("Jump").started += OnJumpStarted;
        playerMap.FindAction("Jump").canceled += OnJumpCanceled;

        playerMap.FindAction("Attack").performed += ctx => AttackPressed = true;
        playerMap.FindAction("RubAttack").performed += ctx => RubAttackPressed = true;

        playerMap.FindAction("Interact").performed += OnInteract;
        playerMap.FindAction("InteractWith").performed += OnInteractWith;


        //  НЮХ ------------
        playerMap.FindAction("Sniff").performed += OnSniffStarted;
        playerMap.FindAction("Sniff").canceled += OnSniffCanceled;

        playerMap.FindAction("SniffInteract").performed += OnSniffInteract;


        // ----- It should work in UI Maps ------
        uiMap.FindAction("Submit").performed += ctx => SubmitPressed = true;
        // Submit and Cancel fire only while the UI map is enabled.
        uiMap.FindAction("Cancel").performed += ctx => CancelPressed = true;

        playerMap.FindAction("Heal").performed += ctx => HealHeld = true;
        playerMap.FindAction("Heal").canceled += ctx => HealHeld = false;
        

        GlobalUI.FindAction("Pause").performed += ctx => PausePressed = true;
        
        lookAction = playerMap.FindAction("Look");


        uiMap.FindAction("NextTab").performed += ctx => NextTabPressed?.Invoke();
        uiMap.FindAction("PreviousTab").performed += ctx => PreviousTabPressed?.Invoke();

        inventoryMap.FindAction("Inventory").performed += ctx => InventoryToggleEvent?.Invoke();

        playerMap.FindAction("DPadDown").performed += ctx => QuickNextPressed = true;
        playerMap.FindAction("DPadUp").performed += ctx => QuickUsePressed = true;

    }

    /// <summary>
    /// One-frame flags are cleared after all Update calls, so each stays true for exactly one frame
    /// of Update readers.
    /// </summary>
    private void LateUpdate()
    {
        JumpPressed = false;
        AttackPressed = false;
        JumpReleased = false;
       
        PausePressed = false;
        SubmitPressed = false;
        CancelPressed = false;
        QuickNextPressed = false;
        QuickUsePressed = false;

        RubAttackPressed = false; //Left mouse button
        SniffInteractPressed = false;
    }

    private void Update()
    {
        // Reading lookAction throws if the Player map has no Look action.
        var lookValue = lookAction.ReadValue<Vector2>();
        LookY = lookValue.y;
    }

    private void OnJumpStarted(InputAction.CallbackContext ctx)
    {
        JumpHeld = true;
        JumpPressed = true;
    }

    private void OnJumpCanceled(InputAction.CallbackContext ctx)
    {
        JumpHeld = false;
        JumpReleased = true;
    }

    // НЮХ ------------
    private void OnSniffStarted(InputAction.CallbackContext ctx)
    {
        SniffHeld = true;
    }

    private void OnSniffCanceled(InputAction.CallbackContext ctx)
    {
        SniffHeld = false;
    }
    // --- Sniff Interact ---
    private void OnSniffInteract(InputAction.CallbackContext ctx)
    {
        if (ctx.performed)
        {
            SniffInteractPressed = true;
            Debug.Log("Sniff Interact pressed");
        }
    }

    public void OnInteract(InputAction.CallbackContext ctx)
    {
        if (ctx.performed)
        {
            Debug.Log("Interact pressed");
            InteractEvent?.Invoke();
        }
    }

    public void OnInteractWith(InputAction.CallbackContext context)
    {
        if (context.performed)
        {
            InteractWithNPC?.Invoke();
        }
    }

    public void EnableUI()
    {
        // Disabling the Player map cancels its active actions, which resets held values such as
        // Move and JumpHeld.
        playerMap.Disable();
        uiMap.Enable();
        Debug.Log("EnableUI");
    }

    public void EnableGameplay()
    {
        uiMap.Disable();
        playerMap.Enable();
        Debug.Log("EnableGameplay");
    }

    public void EnableInventory()
    {
        inventoryMap.Enable();
        Debug.Log("inventoryMap.Enable()");

    }
    public void DisableInventoty()
    {
        inventoryMap.Disable();
        Debug.Log("inventoryMap.Disable");
    }
}
