/*
 * Drives a 2D character body from an InputReader. Update buffers ground contact, runs the jump
 * buffer, coyote window and jump trigger, and sets animator flags. FixedUpdate adds any
 * moving-platform speed, eases horizontal velocity toward the stick target and adds extra gravity
 * for falls and short hops. The canMove and jumpConsumed fields are shared with outside code such
 * as Knockback, which turns movement off and on around its pushes. The inventory toggle event
 * pauses time, swaps input maps and opens or closes the panel.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody2D), typeof(InputReader))]
public class Controller : MonoBehaviour {

    // ---------------- Movement Config ----------------
    [Header("Movement")]
    public float moveSpeed = 8f;
    public float moveModifier = 1f;

    /// <summary>
    /// Effective ground speed: with the defaults 8 * 1 gives 8, and a modifier of 0.5 from
    /// SetSpeedModifier gives 4.
    /// </summary>
    public float CurrentMoveSpeed => moveSpeed * moveModifier;

    // ---------------- Jump Config ----------------------
    [Header("Jumping")]
    public float jumpForce = 14f;
    /// <summary>
    /// Seconds a jump stays allowed after grounded turns false, on top of groundedBuffer, so with
    /// the defaults a jump is possible about 0.2 s after the rays lose the ground.
    /// </summary>
    public float coyoteTime = 0.15f;
    public float jumpBufferTime = 0.15f;

    // ----------- Ground Controll --------------
    [SerializeField] private float groundAcceleration = 80f;
    /// <summary>
    /// Each rate is the fraction per second of the gap to the target speed that Move closes:
    /// acceleration while the stick is pushed, deceleration while it is idle.
    /// </summary>
    [SerializeField] private float groundDeceleration = 70f;

    [SerializeField] private float airAcceleration = 40f;
    [SerializeField] private float airDeceleration = 30f;

    /// <summary>
    /// Airborne x speed is clamped to this, so with the defaults a full-stick run tops out at 7
    /// instead of 8 once grounded is false.
    /// </summary>
    [SerializeField] private float maxAirSpeed = 7f;

    [Header("Ground Check")]
    [SerializeField] private float groundCheckWidth = 0.6f;
    [SerializeField] private float groundCheckDistance = 0.05f;

    [Header("Jump Settings")]
    public Transform groundCheck;
    /// <summary>
    /// Blocks further jumps until the button is released or the body is grounded; Knockback also
    /// writes it directly.
    /// </summary>
    public bool jumpConsumed = false;
    public LayerMask groundLayer;

    private float coyoteTimer;
    private float jumpBufferTimer;
    private float groundedTimer;
    /// <summary>
    /// grounded stays true this many seconds after every ray misses, so a one-frame miss on uneven
    /// ground does not drop it.
    /// </summary>
    private float groundedBuffer = 0.05f;
    public float lowJumpMultiplier = 2.5f;
    public float fallMultiplier = 3f;

    private MovingPlatform currentPlatform;
    private Vector2 platformVelocity;

    [Header("Inventory Controller")]
    [SerializeField] private GameObject inventoryPanel;
    /// <summary>
    /// Inspector-set reader used for the inventory event and cancel; movement reads the separate
    /// input field taken from this GameObject in Awake.
    /// </summary>
    public InputReader inputReader;
    public bool inventoryPanelIsOpen;

    [Header("Inventory UI Navigation")]
    [SerializeField] private InventoryUI inventoryUI;
    [SerializeField] private PotionBagUI potionBagUI;

    [Header("Other variables")]
    private Rigidbody2D rb;
    private InputReader input;

    [Header("Little savior")]
    [SerializeField] private Animator saviorAnimator;
    [SerializeField] GameObject Charlie;
    public Animator walkAnimator;
    
    // Добавляем SpriteRenderer
    [SerializeField] private SpriteRenderer spriteRenderer;
    public bool FacingRight { get; private set; } = true;
    public Transform attackHitboxTransform;
    
    // флаг конца стадии смерти 
    public bool canMove = true;
    public bool grounded = false;

    // -------- Звуки и частицы мовемента ---------
    [Header("Sound settings")]
    [SerializeField] private AudioSource audioSource;

    [SerializeField] private AudioClip jumpSound;
    [SerializeField] private AudioClip landingSound;
    [SerializeField] private AudioClip runSound;

    //—— Buffers for other animations ——————
    private float groundedRecentlyTimer = 0f;            // counts down after leaving the ground
    /// <summary>
    /// Stays true 0.1 s after grounded ends, which with groundedBuffer is about 0.15 s after the
    /// rays last hit.
    /// </summary>
    public bool wasGroundedRecently { get; private set; }  // visible flag for animator
    /// <summary>
    /// Casts three rays against groundLayer, one at groundCheck and one half of groundCheckWidth to
    /// each side (±0.3 with the default 0.6), and any hit counts as ground. As a side effect it
    /// stores the MovingPlatform of the first hit in the order center, left, right, or null when
    /// that collider has none or nothing is hit.
    /// </summary>
    public bool IsGrounded() {
        

        Vector2 centerPos = groundCheck.position;

        // Смещаем лучи чуть выше (на 0.05f), чтобы гарантировать старт внутри объекта
        Vector2 leftRayOrigin = centerPos + (Vector2.left * (groundCheckWidth / 2f)) + (Vector2.up * 0.05f); 
        Vector2 rightRayOrigin = centerPos + (Vector2.right * (groundCheckWidth / 2f)) + (Vector2.up * 0.05f);

        // Основной луч из центра
        RaycastHit2D centerHit = Physics2D.Raycast(centerPos, Vector2.down, groundCheckDistance, groundLayer);
        // Левый и правый лучи
        RaycastHit2D leftHit = Physics2D.Raycast(leftRayOrigin, Vector2.down, groundCheckDistance, groundLayer);
        RaycastHit2D rightHit = Physics2D.Raycast(rightRayOrigin, Vector2.down, groundCheckDistance, groundLayer);

        // Визуализация
        Debug.DrawRay(centerPos, Vector2.down * groundCheckDistance, Color.red);
        Debug.DrawRay(leftRayOrigin, Vector2.down * groundCheckDistance, Color.yellow);
        Debug.DrawRay(rightRayOrigin, Vector2.down * groundCheckDistance, Color.yellow);

        
        // Определяем текущую платформу по любому из лучей
        if (centerHit.collider != null)
        {
            currentPlatform = centerHit.collider.GetComponent<MovingPlatform>();
        }
        else if (leftHit.collider != null)
        {
            currentPlatform = leftHit.collider.GetComponent<MovingPlatform>();
        }
        else if (rightHit.collider != null)
        {
            currentPlatform = rightHit.collider.GetComponent<MovingPlatform>();
        }
        else
        {
            currentPlatform = null;
        }

        // Возвращает true ЕСЛИ ХОТЯ БЫ ОДИН ИЗ ЛУЧЕЙ попал в объект
        return centerHit || leftHit || rightHit;
    }

    private void Awake() {
        rb = GetComponent<Rigidbody2D>();
        input = GetComponent<InputReader>();
        canMove = true;
        Charlie.SetActive(false);
        
    }

    private void Update()
    {
        // Any hit refills the timer, otherwise it runs down past zero, so grounded turns false
        // groundedBuffer seconds after the last hit.
        if (IsGrounded())
            groundedTimer = groundedBuffer;   // ← restart buffer
        else
            groundedTimer -= Time.deltaTime;  // ← decrement otherwise

        grounded = groundedTimer > 0f;        // ← use THIS from now on

        if (grounded)
        {
            groundedRecentlyTimer = 0.1f;  // your 100 ms “just left ground” window
        }
        else
        {
            groundedRecentlyTimer -= Time.deltaTime;
        }

        // Turn it into a bool your animator can read
        wasGroundedRecently = groundedRecentlyTimer > 0f;
        // With canMove false nothing below runs, so facing, animation flags, jump timers and the
        // cancel check all pause; Knockback relies on this during its push.
        if (canMove)
        {
            HandleAnimations();

            // --- JUMP BUFFER ---
            if (input.JumpPressed)
                jumpBufferTimer = jumpBufferTime;   
            else
                jumpBufferTimer -= Time.deltaTime;

            // --- COYOTE TIME ---
            if (grounded)
                coyoteTimer = coyoteTime;
            else
                coyoteTimer -= Time.deltaTime;

            // --- EXECUTE JUMP ---
            bool canJump = jumpBufferTimer > 0f && coyoteTimer > 0f && !jumpConsumed;

            // JumpPressed is true only on the press frame, so the buffer keeps it for
            // jumpBufferTime while coyoteTimer refills whenever grounded; a jump needs both above
            // zero. Example: pressed 0.1 s before landing, 0.05 s of buffer remain when
            // coyoteTimer refills, so the jump fires on landing. On a moving platform no
            // vertical-speed test applies, so a jump can start while the body rises with the
            // platform.
            if (currentPlatform != null)
            {
                Debug.Log($"[JUMP CHECK] canJump={canJump} | jumpConsumed={jumpConsumed} | grounded={grounded} | coyoteTimer={coyoteTimer:F3} | jumpBufferTimer={jumpBufferTimer:F3} | vy={rb.linearVelocity.y:F3} | canMove={canMove}");
                
                if (canJump)
                {
                    Debug.Log($"[JUMP] Platform jump! Setting jumpConsumed = true");
                    DoJump();
                    jumpBufferTimer = 0f;
                    coyoteTimer = 0f;
                    jumpConsumed = true;
                }
            }
            else
            {
                // Off platforms a jump also needs no upward vertical speed, so coyote time does
                // not add a second push to a body already moving up.
                if (canJump && rb.linearVelocity.y <= 0.01f)
                {
                    Debug.Log($"[JUMP] Ground jump! Setting jumpConsumed = true");
                    DoJump();
                    jumpBufferTimer = 0f;
                    coyoteTimer = 0f;
                    jumpConsumed = true;
                }
            }

            // --- RESET WHEN GROUNDED OR RELEASED ---
            
            if (input.JumpReleased)
            {
                jumpConsumed = false;
                Debug.Log($"[JUMP RESET] JumpReleased - jumpConsumed: true -> false | grounded={grounded} | vy={rb.linearVelocity.y:F3}");
            }
            else if (grounded && jumpConsumed)
            {
                // Because grounded lingers after takeoff, this branch can clear jumpConsumed right
                // after a jump; the zeroed timers and, off platforms, the vertical-speed test keep
                // the same press from jumping twice.
                jumpConsumed = false;
                Debug.Log($"[JUMP RESET] Landed - jumpConsumed: true -> false | vy={rb.linearVelocity.y:F3}");
            }



            



            // for exit in all cases
            if (inputReader.CancelPressed)
            {
                // Update keeps running at a zero timeScale, so this cancel also reaches UIManager
                // while the inventory is open.
                UIManager.Instance.CloseCurrent();
            }

            
        }

    }

    /// <summary>
    /// Clears any remembered press and sets jumpConsumed, so the next jump waits for a release or a
    /// landing; Knockback calls this when its push ends.
    /// </summary>
    public void ResetJumpBuffer()
    {
        jumpBufferTimer = 0f;//нуллим буфер
        jumpConsumed = true; // пока не сменилась анимация не даем прыгнуть
        Debug.Log("[JUMP BUFFER] Reset - jumpBufferTimer=0");
    }

    private void FixedUpdate()
    {
        if (canMove)
        {
            // Platform speed is carried only while grounded on a platform; once airborne it is
            // zero and Move eases x toward the stick target alone.
            if (currentPlatform != null && grounded)
            {
                platformVelocity = currentPlatform.Velocity;
            }
            else
            {
                platformVelocity = Vector2.zero;
            }

            // Neither Move nor the extra gravity runs while canMove is false, so an outside push
            // such as a knockback impulse is not overwritten.
            Move();
            ApplyVariableJumpPhysics();
        }
        
    }
   
    public void SetSpeedModifier(float value) // For special gameplay events like victims pulling Nora
    {
        moveModifier = value;
    }
    public void ResetSpeedModifier()
    {
        moveModifier = 1f;
    }
    /// <summary>
    /// Each step closes the fraction accel * fixedDeltaTime of the gap between the current x
    /// velocity and the stick target plus platform speed. Example in the air at a 0.02 s step:
    /// target 8, speed 0, factor 40 * 0.02 = 0.8, so x becomes 6.4; the next step gives 7.68, which
    /// the clamp cuts to 7. An idle stick uses the deceleration rate and eases x toward the
    /// platform speed.
    /// </summary>
    private void Move() // ----------------------------------------------------------------------------- MOVE LOGIC
    {
        if (rb == null) return;

        // Целевая скорость
        float targetX = input.Move.x * CurrentMoveSpeed;

        // Выбор ускорения
        float accel;

        if (grounded)
        {
            accel = Mathf.Abs(targetX) > 0.01f
                ? groundAcceleration
                : groundDeceleration;
        }
        else
        {
            accel = Mathf.Abs(targetX) > 0.01f
                ? airAcceleration
                : airDeceleration;
        }

        // Плавное приближение к скорости
        float changeX = (targetX + platformVelocity.x - rb.linearVelocity.x) * accel * Time.fixedDeltaTime;

        float newX = rb.linearVelocity.x + changeX;

        // Ограничение скорости в воздухе
        if (!grounded)
        {
            newX = Mathf.Clamp(newX, -maxAirSpeed, maxAirSpeed);
        }

        rb.linearVelocity = new Vector2(newX, rb.linearVelocity.y);
    }

    /// <summary>
    /// Replaces y velocity with jumpForce rather than adding to it, so a jump out of a fall or a
    /// coyote jump starts with the same upward speed; x is kept. The sound pitch is picked at
    /// random between 0.8 and 1.5 on each jump.
    /// </summary>
    private void DoJump() // -------------------------------------------- JUMP LOGIC 

    {

        if (rb == null) return;
        audioSource.pitch = Random.Range(0.8f, 1.5f);// звуки хороши )
        audioSource.PlayOneShot(jumpSound);
        Vector2 v = rb.linearVelocity;
        v.y = jumpForce;
        rb.linearVelocity = v;
    }

    /// <summary>
    /// Adds (multiplier - 1) times Physics2D.gravity on top of the body's own gravity, so at a
    /// gravity scale of 1 the total is the multiplier. Example with gravity -9.81 and
    /// fallMultiplier 3: an extra -19.62 per second, about -0.39 per 0.02 s step. Rising with the
    /// button released uses lowJumpMultiplier and cuts the jump short; rising with it held gets
    /// nothing extra.
    /// </summary>
    private void ApplyVariableJumpPhysics() // FALL + LOW JUMP
    {
        if (rb == null) return;
        float velocityY = rb.linearVelocity.y;

        // --- FALL GRAVITY ---
        if (velocityY < 0)
        {
            rb.linearVelocity += Vector2.up * Physics2D.gravity.y * (fallMultiplier - 1) * Time.fixedDeltaTime;
        }
        // --- LOW JUMP GRAVITY ---
        else if (velocityY > 0 && !input.JumpHeld)
        {
            rb.linearVelocity += Vector2.up * Physics2D.gravity.y * (lowJumpMultiplier - 1) * Time.fixedDeltaTime;
        }
    }
    /// <summary>
    /// The side lines start at groundCheck height, not 0.05 above it as the rays in IsGrounded do.
    /// </summary>
    private void OnDrawGizmosSelected() // DRAW RAYCAST
{
    if (groundCheck == null) return;

    Gizmos.color = Color.yellow;
    Vector3 p = groundCheck.position;

    // Смещения для боковых лучей
    Vector3 left = p + Vector3.left * (groundCheckWidth / 2f);
    Vector3 right = p + Vector3.right * (groundCheckWidth / 2f);

    // Рисуем линии
    Gizmos.DrawLine(p, p + Vector3.down * groundCheckDistance);
    Gizmos.DrawLine(left, left + Vector3.down * groundCheckDistance);
    Gizmos.DrawLine(right, right + Vector3.down * groundCheckDistance);
}

    /// <summary>
    /// Returns early unless all four references are set. Facing turns the whole transform 180
    /// degrees about Y, which also turns its children; a centered stick keeps the last facing.
    /// Vertical speed within ±0.1 sets neither isJumping nor isFalling.
    /// </summary>
    private void HandleAnimations()
    {
        if (spriteRenderer == null || attackHitboxTransform == null || walkAnimator == null || rb == null)
            return;

        // STATE LOGIC
        if (input.Move.x < 0) {  // влево
            FacingRight = false;
            transform.rotation = Quaternion.Euler(0, 180, 0);
        }
        else if (input.Move.x > 0) // вправо
        {
            FacingRight = true;
            transform.rotation = Quaternion.Euler(0, 0, 0);  // поворот
        }
        
        float verticalVelocity = rb.linearVelocity.y;
        walkAnimator.SetBool("IsGrounded", grounded);
        walkAnimator.SetBool("isJumping", !grounded && verticalVelocity > 0.1f);
        walkAnimator.SetBool("isFalling", !grounded && verticalVelocity < -0.1f);
        walkAnimator.SetInteger("move", Mathf.Abs(input.Move.x) > 0f ? 1 : 0);
}

    
    public void PlayerDeath()
    {
        walkAnimator.SetBool("isDead",true);
        Charlie.SetActive(true);
        saviorAnimator.Play("MyHero");
    }

    private void OnEnable() {

        inputReader.InventoryToggleEvent += ToggleInventory;
      
    }

    private void OnDisable() {

        inputReader.InventoryToggleEvent -= ToggleInventory;
    }

    /// <summary>
    /// The event comes from the inventory map, which EnableUI and EnableGameplay leave enabled, so
    /// the same button also closes the panel. Opening sets timeScale to 0, which stops FixedUpdate
    /// and freezes the deltaTime-based timers, and switches input to the UI map; closing restores
    /// both.
    /// </summary>
    private void ToggleInventory()
    {
        // Запрещаем открывать инвентарь во время диалога
        if (DialogueManager.Instance != null && DialogueManager.Instance.IsDialogueActive)
        {
            Debug.Log("[Controller] Cannot toggle inventory during dialogue!");
            return;
        }

        inventoryPanelIsOpen = !inventoryPanelIsOpen;
        inventoryPanel.SetActive(inventoryPanelIsOpen);
        Time.timeScale = inventoryPanelIsOpen ? 0f : 1f;

        if (inventoryPanelIsOpen)
        {
            inputReader.EnableUI();
            inventoryUI.SelectFirstFilledSlot();
            Debug.Log("First slot called");
        }
        else
        {
            Debug.Log("Coroutine is not active");
            CloseInventoryCompletely();
            inputReader.EnableGameplay();
        }
    }

    // Методы для MovementObstacle
    public void EnableMovement()
    {
        canMove = true;
        Debug.Log("[Controller] Movement enabled");
    }

    /// <summary>
    /// Only the flag changes; Update and FixedUpdate then skip movement, so velocity keeps whatever
    /// it had.
    /// </summary>
    public void DisableMovement()
    {
        // НЕ обнуляем скорость - пусть инерция действует!
        canMove = false;
        Debug.Log("[Controller] Movement disabled");
    }

    /// <summary>
    /// FixedUpdate recomputes platformVelocity before each Move while canMove is true, replacing a
    /// value set here.
    /// </summary>
    public void SetPlatformVelocity(Vector2 velocity)
    {
        platformVelocity = velocity;
    }

    private void CloseInventoryCompletely()
    {
        inventoryPanel.SetActive(false);
        inventoryPanelIsOpen = false;
        Time.timeScale = 1f;
        inputReader.EnableGameplay();
    }

}
