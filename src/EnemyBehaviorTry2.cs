/*
 * Drives one enemy. FixedUpdate picks patrolling or chasing from a circle overlap around the
 * enemy, while Update counts down the attack cooldown and asks the animation component to attack
 * when the detected player is close. MoveTowards flies straight for flying enemies and only steps
 * along x for ground ones, with EnemyGroundChecker's ledge and forward checks stopping it. On
 * death, HandleDeath plays an effect, slows time briefly, starts the death animation and drops
 * coins; the collision methods let the dead enemy pass through player and weapon colliders, and
 * OnEnable turns those collisions back on.
 */
using System.Collections;
using System.Collections.Generic;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using UnityEngine.UIElements;

public class EnemyBehaviorTry2 : MonoBehaviour , IDeathHandler
{
    private Transform playerPosition;
    private PlayerStats playerStats;

    PlayerCombat playerCombat;
    [SerializeField] private Knockback playerKnockback;
    private DamageableObject damageableObject;
    private Collider2D[] colliders;

    [Header("Параметры врага")]
    public float currentHealth;
    public int damage;
    public bool canFly;
    private EnemyKnockBack enemyKnockBack;
    public float enemyKnockBackDelay = 0.2f;

    private Vector2 lastPosition;

    [Header("Патруль")]
    public List<Transform> patrolPoints = new List<Transform>();
    public float patrolSpeed;
    public bool isPatroling;
    public float pointReachDistanse;
    private Transform player;
    private EnemyGroundChecker groundChecker;

    [Header("Обнаружение")]
    public float detectionRadius;
    public LayerMask playerLayer;

    [Header("Преследование")]
    public float chaseSpeed;
    public float chaseLoseDistance = 6f;
    public float calmDownTime = 1f;
    private int currentPointIndex;

    public bool playerDetected;
    public bool ignoreHeight;
    private float calmTimer;

    [Header("Height Check")]
    public float maxChaseHeight = 1.5f;

    private Animator anim;
    private Rigidbody2D rb;
    private SpriteRenderer enemySprite;
    private Transform enemyPosition;

    [Header("Атака")]
    
    public float attackDistance = 0.8f;
    public float attackCooldown = 1f;
    private float attackTimer;

    [Header("Спавн лута")]
    [SerializeField] private GameObject orbPrefab; // префаб монеты
    [SerializeField] private int minOrbs = 3; // минимум монет
    [SerializeField] private int maxOrbs = 6; // максимум монет
    public Transform spawnerCoinPoint;

    private EnemyAnimationBehabior animationBehavior;

    [Header("Movement Override")]
    public bool useExternalMovement;

    [Header("Effects")]
    [SerializeField] private ParticleSystem deathEffect;

    [SerializeField] private float hitStopDuration = 0.15f;

    public EnemyAnimationBehabior Animation => animationBehavior;
    public Rigidbody2D Rigidbody => rb;
    public EnemyGroundChecker GroundChecker => groundChecker;

    void Awake()
    {
        isPatroling = true;
        // Needs an object tagged Player in the scene at Awake; without one the .transform access
        // throws.
        playerPosition = GameObject.FindGameObjectWithTag("Player").transform;
        playerStats = Object.FindAnyObjectByType<PlayerStats>();

        enemyKnockBack   = GetComponent<EnemyKnockBack>();
        enemySprite      = GetComponentInChildren<SpriteRenderer>();
        enemyPosition    = GetComponent<Transform>();
        rb               = GetComponent<Rigidbody2D>();
        anim             = GetComponentInChildren<Animator>();
        lastPosition     = rb.position;
        damageableObject = GetComponent<DamageableObject>();
        animationBehavior = GetComponentInChildren<EnemyAnimationBehabior>();
        groundChecker    = GetComponent<EnemyGroundChecker>();
        // Filled once here; OnEnable, which runs after Awake, and the collision methods all reuse
        // this array, so colliders added later are not included.
        colliders        = GetComponentsInChildren<Collider2D>();
    }

    void Update()
    {
        // Dead or knocked-back enemies skip the cooldown countdown and cannot start an attack.
        if (damageableObject != null && damageableObject.currentHealth <= 0)
            return;

        if (enemyKnockBack != null && enemyKnockBack.IsKnockedBack)
            return;

        attackTimer -= Time.deltaTime;

        // playerDetected and player come from DetectPlayer in FixedUpdate. With attackCooldown 1
        // the timer is reset to 1 after each attempt, so attempts come at most once a second; if
        // the attacking flag is still set, SetAttacking(true) does nothing but the timer still
        // resets.
        if (playerDetected && player != null &&
            Vector2.Distance(transform.position, player.position) <= attackDistance &&
            attackTimer <= 0f)
        {
            animationBehavior.SetAttacking(true);
            attackTimer = attackCooldown;
            Debug.Log(attackTimer);
            Debug.Log(attackCooldown);
        }
    }

    void FixedUpdate()
    {
        // Runs before the knockback check, so the sprite keeps its facing updated while the enemy
        // is being pushed.
        UpdateSpriteDirection();

        if (enemyKnockBack != null && enemyKnockBack.IsKnockedBack)
            return;

        // обычный враг (не летающий) — без триггер-зоны не уходит вниз в бездну
        if (!canFly && groundChecker != null && !groundChecker.IsGroundAhead())
        {
            // Ground enemies with no ground ahead stop horizontally but keep their vertical speed
            // so they still fall or land; this runs before useExternalMovement is checked, so it
            // also applies under external control.
            rb.linearVelocity = new Vector2(0f, rb.linearVelocity.y);  // ← linearVelocity
            animationBehavior.SetMoving(false);
            return;
        }

        // Under external movement the enemy neither detects the player nor moves itself, though
        // Update can still attack if playerDetected stayed true.
        if (useExternalMovement)
            return;

        DetectPlayer();

        if (playerDetected && player != null)
        {
            // Если игрок выше чем height -> стоим
            if (!canFly && IsPlayerTooHigh())
            {
                // Zeroes both axes, unlike the ledge stop, while the player is more than
                // maxChaseHeight above.
                rb.linearVelocity = Vector2.zero;  // ← linearVelocity
                animationBehavior.SetMoving(false);
                return;
            }

            if (groundChecker != null && !groundChecker.CanMoveForward())
            {
                rb.linearVelocity = Vector2.zero;  // ← linearVelocity
                animationBehavior.SetMoving(false);
                return;
            }

            ChasePlayer();
        }
        else
        {
            Patrol();
        }
    }

    void DetectPlayer()
    {
        // Any collider on playerLayer within detectionRadius counts; this local hides the player
        // field until it is assigned below.
        Collider2D player = Physics2D.OverlapCircle(transform.position, detectionRadius, playerLayer);

        if (player != null)
        {
            // Gravity follows the detection result: 5 for a ground enemy that sees the player, 0
            // for a flying one, and 0 for every enemy when nothing is found.
            if (!canFly)
            {
                rb.gravityScale = 5; 
            }
            else if(canFly)
            {
               rb.gravityScale = 0; 
            }


            playerDetected = true;
            this.player = player.transform;
            isPatroling = false;
        }
        else
        {
            rb.gravityScale = 0; 
            playerDetected = false;
            this.player = null;
            isPatroling = true;
        }
    }

    public void UpdateSpriteDirection()
    {
        // Compares with the position stored on the previous call, so the sign gives the direction
        // of the last physics step along x.
        float movementDirection = rb.position.x - lastPosition.x;

        // While patrolling, moves under 0.001 keep the old facing; while chasing, the player must
        // be more than 0.05 to either side, so a player straight overhead does not make the sprite
        // flicker. flipX is true when facing positive x.
        if (Mathf.Abs(movementDirection) > 0.001f && !playerDetected)
        {
            enemySprite.flipX = movementDirection > 0;
        }
        else if (playerDetected && player != null)
        {
            float playerDirection = player.position.x - rb.position.x;
            if (Mathf.Abs(playerDirection) > 0.05f)
                enemySprite.flipX = playerDirection > 0;
        }

        lastPosition = rb.position;
    }

    void Patrol()
    {
        if (patrolPoints.Count == 0)
            return;

        // Targets points in list order and wraps around: with three points, index 2 goes back to
        // 0.
        Transform targetPoint = patrolPoints[currentPointIndex];

        float yDiff = targetPoint.position.y - transform.position.y;

        // Враг боится высоких точек
        if (!canFly && yDiff > 1.5f)
        {
            // просто пропускаем точку
            currentPointIndex = (currentPointIndex + 1) % patrolPoints.Count;
            // A ground enemy skips any point more than 1.5 above it, one point per physics step;
            // if every point is that high, it cycles through them without moving.
            return;
        }

        MoveTowards(targetPoint.position, patrolSpeed);

        if (Vector2.Distance(rb.position, targetPoint.position) < pointReachDistanse)
        {
            currentPointIndex = (currentPointIndex + 1) % patrolPoints.Count;
        }
    }

    void ChasePlayer()
    {
        if (player == null)
            return;

        MoveTowards(player.position, chaseSpeed);
    }

    bool IsPlayerTooHigh()
    {
        if (player == null) return false;
        float heightDiff = player.position.y - transform.position.y;
        return heightDiff > maxChaseHeight;
    }

    private void MoveTowards(Vector2 target, float speed)
    {
        // Without the animation component the enemy does not move at all.
        if (animationBehavior == null)
            return;

        if (canFly)
        {
            // Flying enemies go straight at the target on both axes, by at most speed times the
            // physics step per call.
            Vector2 movementTarget = Vector2.MoveTowards(rb.position, target, speed * Time.fixedDeltaTime);
            rb.MovePosition(movementTarget);
            animationBehavior.SetMoving(true);
            return;
        }

        // Ground enemies only step along x: with speed 2 and a 0.02 physics step they move 0.04
        // units per step toward the target's side.
        float directionX = Mathf.Sign(target.x - rb.position.x);

        // враг НЕ может идти вверх по вертикали для наземного
        if (Mathf.Abs(target.x - rb.position.x) < 0.05f)
        {
            // Within 0.05 on x the enemy stops instead of stepping back and forth across the
            // target.
            rb.linearVelocity = new Vector2(0f, rb.linearVelocity.y);  // ← linearVelocity
            animationBehavior.SetMoving(false);
            return;
        }

        if (groundChecker != null && !groundChecker.CanMoveForward())
        {
            rb.linearVelocity = new Vector2(0f, rb.linearVelocity.y);  // ← linearVelocity
            animationBehavior.SetMoving(false);
            return;
        }

        Vector2 movement = rb.position + new Vector2(directionX * speed * Time.fixedDeltaTime, 0f);
        rb.MovePosition(movement);
        animationBehavior.SetMoving(true);
    }

    void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.yellow;
        Gizmos.DrawWireSphere(transform.position, detectionRadius);

        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(transform.position, pointReachDistanse);

        Gizmos.color = Color.green;
        Gizmos.DrawWireSphere(transform.position, attackDistance);
    }

    /// <summary>
    /// Every new contact with a Player-tagged object deals damage, and if the serialized Knockback
    /// is set, passes this enemy's transform to it.
    /// </summary>
    void OnCollisionEnter2D(Collision2D collision)
    {
        if(collision.gameObject.CompareTag("Player"))
        {
            if (playerStats != null)
            {
                playerStats.Damage(damage);
            }

            if (playerKnockback != null)
            {
                playerKnockback.ApplyKnockback(transform);
            } 
        }
    }

    /// <summary>
    /// IDeathHandler entry point; it only forwards to EnemyDeathEvent.
    /// </summary>
    public void HandleDeath()
    {
        EnemyDeathEvent();
    }
    
    public void EnemyDeathEvent()
    {
        deathEffect.Play();
        StartCoroutine(HitStop(hitStopDuration));
        animationBehavior.PlayDeath();     // анимация смерти
        SpawnCoins();                      // спавн лута
    }

    IEnumerator HitStop(float delay)
    {
        Time.timeScale = 0.1f;
        // Waits in real time, because at a 0.1 time scale a scaled 0.15 s wait would last 1.5 real
        // seconds; the scale is then set to exactly 1 whatever it was before.
        yield return new WaitForSecondsRealtime(delay);
        Time.timeScale = 1f;
    }

    void OnEnable()
{
    Debug.Log($"[EnemyAnimationBehabior] OnEnable called on {gameObject.name}");

    // Turns collision back on between every enemy collider and the colliders on each Player-tagged
    // object, then on each PlayerWeapon-tagged one, undoing DisablePlayerCollision when the enemy
    // is enabled again. Only components on the tagged objects themselves are read, not their
    // children.
    var players = GameObject.FindGameObjectsWithTag("Player");
    foreach (var player in players)
    {
        var playerColliders = player.GetComponents<Collider2D>();
        foreach (var pc in playerColliders)
        {
            if (pc == null) continue;

            foreach (var enemyCol in colliders)
            {
                if (enemyCol != null)
                    Physics2D.IgnoreCollision(enemyCol, pc, false);
            }
        }
    }

    // 2️⃣ Включаем коллизии с объектами с тегом PlayerWeapon
    var weapons = GameObject.FindGameObjectsWithTag("PlayerWeapon");
    foreach (var weapon in weapons)
    {
        var weaponColliders = weapon.GetComponents<Collider2D>();
        foreach (var wc in weaponColliders)
        {
            if (wc == null) continue;

            foreach (var enemyCol in colliders)
            {
                if (enemyCol != null)
                    Physics2D.IgnoreCollision(enemyCol, wc, false);
            }
        }
    }
}
    public void DisablePlayerCollision()
    {
        // Makes each pair of enemy collider and Player or PlayerWeapon collider ignore each other,
        // so the enemy still rests on the ground but passes through the player and weapons. Only
        // objects carrying those tags at this moment are covered.
        var players = GameObject.FindGameObjectsWithTag("Player");
        
        foreach (var player in players)
        {
            var playerColliders = player.GetComponents<Collider2D>();

            foreach (var pc in playerColliders)
            {
                if (pc == null) continue;

                foreach (var enemyCol in colliders)
                {
                    if (enemyCol != null)
                    {
                        // Игнорируем столкновения между этими коллайдерами
                        Physics2D.IgnoreCollision(enemyCol, pc, true);
                        Debug.Log($"[EnemyBehaviorTry2] Ignored collision: {enemyCol} <-> {pc}");
                    }
                }
            }
        }
        var weapons = GameObject.FindGameObjectsWithTag("PlayerWeapon");
        foreach (var weapon in weapons)
        {
            var weaponColliders = weapon.GetComponents<Collider2D>();

            foreach (var wc in weaponColliders)
            {
                if (wc == null) continue;

                foreach (var enemyCol in colliders)
                {
                    if (enemyCol != null)
                    {
                        Physics2D.IgnoreCollision(enemyCol, wc, true);
                    }
                }
            }
        }
        Debug.Log($"[EnemyBehaviorTry2] disable player collision - all player objects");
    }

    public void DisableColliders()
    {
        // Unlike DisablePlayerCollision, this turns off every collider on the enemy and its
        // children, so nothing collides with it.
        foreach (var col in colliders)
        {
            col.enabled = false;
        }
    }


    private void SpawnCoins()
    {
        // The int overload of Random.Range excludes the maximum, so 3 and 6 give 3 to 5 coins.
        // They appear at the enemy's transform, not at spawnerCoinPoint, with no rotation.
        int orbCount = Random.Range(minOrbs, maxOrbs);

        for (int i = 0; i < orbCount; i++)
        {
            // создаём монету
            GameObject orb = Instantiate(orbPrefab, transform.position, Quaternion.identity);
        }
    }
}
