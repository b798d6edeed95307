/*
 * Turns an InputActionAsset into polled state and C# events for gameplay and UI scripts. Awake
 * enables the Player, GlobalUI and Inventory maps and attaches a handler to each action; the
 * handlers set properties or raise events. Press flags are one-shot, set by a callback and cleared
 * in LateUpdate, while held flags and Move follow the start and cancel phases. EnableUI and
 * EnableGameplay swap the Player and UI maps, which decides which flags and events can fire.
 */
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


    /// <summary>
    /// Every map except UI is enabled here; Submit, Cancel and the tab events depend on the UI map,
    /// which EnableUI turns on. Each handler added below is removed again in OnDestroy, so a new
    /// action needs a line in both.
    /// </summary>
    private void Awake() {
        playerMap = actions.FindActionMap("Player");
        inventoryMap = actions.FindActionMap("Inventory");
        GlobalUI = actions.FindActionMap("GlobalUI");
        uiMap = actions.FindActionMap("UI");
        playerMap.Enable();
        GlobalUI.Enable();
        inventoryMap.Enable();


        playerMap.FindAction("Move").performed += OnMove;
        playerMap.FindAction("Move").canceled += OnMoveCanceled;

        // JumpPressed and JumpHeld come from started, the first phase of the press; Controller's
        // jump buffer and short-hop gravity read them.
        playerMap.FindAction("Jump").started += OnJumpStarted;
        playerMap.FindAction("Jump").canceled += OnJumpCanceled;

        playerMap.FindAction("Attack").performed += OnAttack;
        playerMap.FindAction("RubAttack").performed += OnRubAttack;

        playerMap.FindAction("Interact").performed += OnInteract;
        playerMap.FindAction("InteractWith").performed += OnInteractWith;


        //  НЮХ ------------
        playerMap.FindAction("Sniff").performed += OnSniffStarted;
        playerMap.FindAction("Sniff").canceled += OnSniffCanceled;

        playerMap.FindAction("SniffInteract").performed += OnSniffInteract;


        // ----- It should work in UI Maps ------
        uiMap.FindAction("Submit").performed += OnSubmit;
        uiMap.FindAction("Cancel").performed += OnCancel;

        playerMap.FindAction("Heal").performed += OnHealStarted;
        playerMap.FindAction("Heal").canceled += OnHealCanceled;
        

        GlobalUI.FindAction("Pause").performed += OnPause;
        
        // Look has no callback; Update polls it every frame instead.
        lookAction = playerMap.FindAction("Look");


        uiMap.FindAction("NextTab").performed += OnNextTab;
        uiMap.FindAction("PreviousTab").performed += OnPreviousTab;

        // The inventory toggle sits in its own map, which EnableUI and EnableGameplay leave alone,
        // so it works in both modes.
        inventoryMap.FindAction("Inventory").performed += OnInventory;

        playerMap.FindAction("DPadDown").performed += OnDPadDown;
        playerMap.FindAction("DPadUp").performed += OnDPadUp;

    }

    /// <summary>
    /// The asset outlives this reader (a scene load keeps it for the next one), so every handler
    /// is taken off again; otherwise each dead reader would stay attached and keep running.
    /// </summary>
    private void OnDestroy()
    {
        playerMap.FindAction("Move").performed -= OnMove;
        playerMap.FindAction("Move").canceled -= OnMoveCanceled;
        playerMap.FindAction("Jump").started -= OnJumpStarted;
        playerMap.FindAction("Jump").canceled -= OnJumpCanceled;
        playerMap.FindAction("Attack").performed -= OnAttack;
        playerMap.FindAction("RubAttack").performed -= OnRubAttack;
        playerMap.FindAction("Interact").performed -= OnInteract;
        playerMap.FindAction("InteractWith").performed -= OnInteractWith;
        playerMap.FindAction("Sniff").performed -= OnSniffStarted;
        playerMap.FindAction("Sniff").canceled -= OnSniffCanceled;
        playerMap.FindAction("SniffInteract").performed -= OnSniffInteract;
        uiMap.FindAction("Submit").performed -= OnSubmit;
        uiMap.FindAction("Cancel").performed -= OnCancel;
        playerMap.FindAction("Heal").performed -= OnHealStarted;
        playerMap.FindAction("Heal").canceled -= OnHealCanceled;
        GlobalUI.FindAction("Pause").performed -= OnPause;
        uiMap.FindAction("NextTab").performed -= OnNextTab;
        uiMap.FindAction("PreviousTab").performed -= OnPreviousTab;
        inventoryMap.FindAction("Inventory").performed -= OnInventory;
        playerMap.FindAction("DPadDown").performed -= OnDPadDown;
        playerMap.FindAction("DPadUp").performed -= OnDPadUp;
    }

    /// <summary>
    /// Move holds the last performed stick value until canceled zeroes it, so it reads as
    /// continuous state rather than a one-frame flag.
    /// </summary>
    private void OnMove(InputAction.CallbackContext ctx) => Move = ctx.ReadValue<Vector2>();
    private void OnMoveCanceled(InputAction.CallbackContext ctx) => Move = Vector2.zero;
    private void OnAttack(InputAction.CallbackContext ctx) => AttackPressed = true;
    private void OnRubAttack(InputAction.CallbackContext ctx) => RubAttackPressed = true;
    private void OnSubmit(InputAction.CallbackContext ctx) => SubmitPressed = true;
    private void OnCancel(InputAction.CallbackContext ctx) => CancelPressed = true;
    private void OnHealStarted(InputAction.CallbackContext ctx) => HealHeld = true;
    private void OnHealCanceled(InputAction.CallbackContext ctx) => HealHeld = false;
    private void OnPause(InputAction.CallbackContext ctx) => PausePressed = true;
    private void OnNextTab(InputAction.CallbackContext ctx) => NextTabPressed?.Invoke();
    private void OnPreviousTab(InputAction.CallbackContext ctx) => PreviousTabPressed?.Invoke();
    private void OnInventory(InputAction.CallbackContext ctx) => InventoryToggleEvent?.Invoke();
    private void OnDPadDown(InputAction.CallbackContext ctx) => QuickNextPressed = true;
    private void OnDPadUp(InputAction.CallbackContext ctx) => QuickUsePressed = true;

    /// <summary>
    /// Runs after every Update, so a press set by a callback is seen for one frame and then
    /// cleared. JumpHeld, HealHeld, SniffHeld and Move are left alone; they change only through
    /// their canceled handlers.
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

    /// <summary>
    /// Reads the Look vector directly and keeps only its y part.
    /// </summary>
    private void Update()
    {
        var lookValue = lookAction.ReadValue<Vector2>();
        LookY = lookValue.y;
    }

    private void OnJumpStarted(InputAction.CallbackContext ctx)
    {
        JumpHeld = true;
        JumpPressed = true;
    }

    /// <summary>
    /// JumpReleased is one-shot like JumpPressed; Controller uses it to clear jumpConsumed.
    /// </summary>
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

    /// <summary>
    /// Disabling the Player map cancels any action in progress, so Move and the held flags are
    /// reset through their canceled handlers, and gameplay flags stay quiet until EnableGameplay.
    /// </summary>
    public void EnableUI()
    {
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

    /// <summary>
    /// Turns the inventory toggle event on or off without touching the Player or UI maps.
    /// </summary>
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
