/*
 * Reads attack input every frame and runs the player's melee: a two-step ground combo or an air
 * attack. Each one enables hitbox colliders for a short window and starts a dash through
 * AttackMover. Hitboxes report contacts back through HitEnemy, which damages each enemy once per
 * swing, briefly slows time, plays a flash and a sound, grants mana, applies recoil and, in the
 * air, bounces the player up. Dive input goes to RubAttackController instead and skips the normal
 * attack cooldown. Both the swing and the hit choose ground or air data from Controller.grounded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.VFX;
using static UnityEngine.ParticleSystem;

[RequireComponent(typeof(Rigidbody2D), typeof(InputReader))]
public class PlayerCombat : MonoBehaviour
{
    [Header("Attack")]
    [SerializeField] private AttackData normalAttack;
    [SerializeField] private AttackData airAttack;

    [SerializeField] private PotionController potionController;

    // Стэйт атаки
    public float attackRange = 0.5f;
    private float nextAttackTime = 0f;
    public static PlayerCombat playerCombatInstance;
    public float damageModifier = 1f;
    /// <summary>
    /// Attacks per second; a value of 2 gives a 1 / 2 = 0.5 s cooldown between normal swings.
    /// </summary>
    public float attackRate = 2f;

    [Header("Weapon")]
    public GameObject playerWeapon;
    public Transform attackPoint;
    public Collider2D attackHitbox;
    public Collider2D airAttackHitBox;
    public LayerMask enemyLayers;

    [Header("Combo")]
    [SerializeField] private float comboResetTime = 0.8f;
    /// <summary>
    /// Holds 1 or 2 after each swing and picks the ground animation.
    /// </summary>
    private int comboIndex = 0;
    private float lastAttackTime;

    /// <summary>
    /// Enemies already damaged by the current swing. The set is cleared at each Attack, so one
    /// swing hurts a target only once even if several hitboxes or trigger entries reach it.
    /// </summary>
    private readonly HashSet<IDamageable> hitEnemies = new();

    [Header("Pogo")]
    public Collider2D pogoHitbox;
    [SerializeField] private float pogoBounceForce = 12f;
    private Rigidbody2D rb;
    private Controller controller;
    private AttackMover attackMover;

    [Header("Rub Attack")]
    private RubAttackController diveAttack;
    [SerializeField] private int diveAttackManaCost = 25;
    public bool isDiveAttacking = false;

    private PlayerAbilities playerAbilities;

    [Header("Attack effects")]
    public ParticleSystem attackEffect;
    public ParticleSystem hitFlashEffect;
    [SerializeField] private float hitDamageStopDuration = 0.02f;
    public bool enemyHitted = false;

    [Header("Mana per hit")]
    private PlayerMana playerMana;

    [Header("Other variables")]
    public Animator walkAnimator;
    private InputReader input;
    private Transform attackDirection;
    private Knockback knockback;

    [SerializeField] private AudioClip attackSound;
    [SerializeField] private AudioSource audioSource;

    private void Awake()
    {
        input = GetComponent<InputReader>();
        walkAnimator = GetComponentInChildren<Animator>();
        rb = GetComponent<Rigidbody2D>();
        attackMover = GetComponent<AttackMover>();
        diveAttack = GetComponent<RubAttackController>();
        knockback = GetComponent<Knockback>();
        playerMana = GetComponent<PlayerMana>();
        controller = GetComponent<Controller>();

        // attackHitbox must be assigned in the inspector, because it is used here and in
        // DisableHitbox with no null check.
        attackHitbox.enabled = false;

        if (airAttackHitBox != null)
        {
            airAttackHitBox.enabled = false;
        }

        if (pogoHitbox != null)
        {
            pogoHitbox.enabled = false;
        }
    }

    private void Update()
    {
        HandleAttackInput();
    }


    private void HandleAttackInput()
    {
        // A dive press returns early, so the same frame never also starts a normal attack.
        if (input.RubAttackPressed)
        {
            diveAttack.TryDiveAttack();
            return;
        }

        if (!input.AttackPressed)
        {
            return;
        }

        // 🔴 КД — только для обычной атаки
        if (Time.time < nextAttackTime)
        {
            return;
        }

        Attack();
        // The cooldown is set only when a swing actually starts.
        nextAttackTime = Time.time + 1f / attackRate;
    }

    public void SetDamageModifier(float value)
    {
        damageModifier = value;
    }

    public void ResetDamageModifier()
    {
        damageModifier = 1f;
    }

    private float GetFinalDamage(AttackData attackData)
    {
        return attackData.damage * damageModifier;
    }


    private void Attack()
    {
        // A gap longer than comboResetTime restarts the combo. For example, with 0.8 s, pressing 1
        // s after the last swing gives index 1 again.
        if (Time.time - lastAttackTime > comboResetTime)
        {
            comboIndex = 0;
        }

        lastAttackTime = Time.time;
        comboIndex++;

        // Wraps after the second step, so the sequence runs 1, 2, 1, 2.
        if (comboIndex > 2)
        {
            comboIndex = 1;
        }

        hitEnemies.Clear();

        // HitEnemy makes this choice again when the hit lands, so landing during an air swing
        // changes which damage and mana apply.
        AttackData attackData = controller.grounded ? normalAttack : airAttack;

        attackMover.StartDash(attackData.dashForce, attackData.dashDuration);

        float disableDelay;

        // Both ground steps use the same hitbox and a 0.1 s window; only the animation differs.
        if (controller.grounded)
        {
            // Наземные атаки: первая — горизонтальная (без pogo), вторая — вертикальная (с pogo)
            if (comboIndex == 1)
            {
                // Горизонтальная атака — не активируем pogo
                walkAnimator.Play("Attack2", 0, 0f);
                attackHitbox.enabled = true;
                disableDelay = 0.1f;
            }
            else
            {
                // Вертикальная атака — активируем pogo
                walkAnimator.Play("Attack3", 0, 0f);
                attackHitbox.enabled = true;
                disableDelay = 0.1f;
            }
        }
        else
        {
            // Воздушная атака — всегда с pogo
            walkAnimator.Play("JumpAttack", 0, 0f);

            if (airAttackHitBox != null)
            {
                airAttackHitBox.enabled = true;
            }

            if (pogoHitbox != null)
            {
                pogoHitbox.enabled = true; // Активируем pogo при воздушной атаке
            }

            // Air swings keep their air and pogo colliders open longer than ground swings.
            disableDelay = 0.3f;
        }

        // The delayed disable also clears enemyHitted.
        StartCoroutine(DisableHitbox(disableDelay));
    }

    private void TryDiveAttack()
    {
        if (isDiveAttacking)
            return;

        if (controller.grounded)
            return;

        if (!playerAbilities.hasDiveAttack)
            return;

        if (playerMana.CurrentMana < diveAttackManaCost)
            return;

        Debug.Log("Dive Attack Activated");
    }


    public void HitEnemy(IDamageable enemy, bool pogoAttack)
    {
        AttackData attackData = controller.grounded ? normalAttack : airAttack;

        if (enemy == null)
        {
            return;
        }

        if (hitEnemies.Contains(enemy))
        {
            return;
        }

        hitEnemies.Add(enemy);

        // Damage is the attack's base damage times damageModifier. For example, base 1 with
        // modifier 1.5 deals 1.5.
        float damage = GetFinalDamage(attackData);

        // Time is slowed to 10% for hitDamageStopDuration in real time, then set back to 1.
        StartCoroutine(HitStop(hitDamageStopDuration));

        PlayHitFlash(enemy);

        if (enemy.CurrentHealth - damage <= 0)
        {
            Debug.Log("[PlayerCombat] hit stop routine started");
        }

        audioSource.pitch = UnityEngine.Random.Range(0.85f, 1.15f);
        audioSource.PlayOneShot(attackSound);

        // A target with a DamageableObject can opt out of mana through canRestoreMana. Other
        // MonoBehaviour targets, and targets that are not MonoBehaviours, grant manaGain when
        // PlayerMana exists.
        if (enemy is MonoBehaviour mono && mono != null)
        {
            var dmgObj = mono.GetComponent<DamageableObject>();
            if (dmgObj == null || dmgObj.canRestoreMana)
            {
                playerMana?.AddMana(attackData.manaGain);
            }
        }
        else
        {
            // для player, dive и прочих
            playerMana?.AddMana(attackData.manaGain);
        }

        enemy.TakeDamage(damage);

        // Recoil uses the facing direction, and it is skipped when no Knockback component exists.
        knockback?.ApplyAttackRecoil(controller.FacingRight);
        enemyHitted = true;

        //pogo

        if (pogoAttack && !controller.grounded)
        {
            ExecutePogo();
        }
    }

    private void PlayHitFlash(IDamageable enemy)
    {
        if (hitFlashEffect == null)
        {
            Debug.LogWarning("[PlayerCombat] hitFlashEffect не назначен!");
            return;
        }

        MonoBehaviour mono = enemy as MonoBehaviour;
        if (mono == null)
        {
            return;
        }

        // Each hit spawns its own copy of the flash at the enemy's position and destroys it after
        // the effect's main duration.
        ParticleSystem flashInstance = Instantiate(
            hitFlashEffect,
            mono.transform.position,
            Quaternion.identity
        );

        flashInstance.Play();

        float duration = flashInstance.main.duration;
        Destroy(flashInstance.gameObject, duration);

        Debug.Log("[PlayerCombat] Вспышка воспроизведена!");
    }


    private void ExecutePogo()
    {
        if (rb == null)
        {
            return;
        }

        // Only vertical speed is replaced, so horizontal momentum carries through the bounce.
        Vector2 velocity = rb.linearVelocity;
        velocity.y = pogoBounceForce;
        rb.linearVelocity = velocity;

        if (controller != null)
        {
            controller.jumpConsumed = false;
        }


        Debug.Log("Pogo отскок выполнен успешно!");
    }

    /// <summary>
    /// Public entry for a bounce started from outside; it does nothing while grounded.
    /// </summary>
    public void TryPogo()
    {
        if (controller.grounded)
        {
            return;
        }

        ExecutePogo();
    }

    private IEnumerator DisableHitbox(float delay)
    {
        yield return new WaitForSeconds(delay);
        attackHitbox.enabled = false;

        if (airAttackHitBox != null)
        {
            airAttackHitBox.enabled = false;
        }

        if (pogoHitbox != null)
        {
            pogoHitbox.enabled = false;
        }

        enemyHitted = false;
    }

    private IEnumerator HitStop(float delay)
    {
        // Time.timeScale is global, so the slowdown hits every scaled timer in the scene, while
        // WaitForSecondsRealtime keeps the stop's own length fixed.
        Time.timeScale = 0.1f;
        yield return new WaitForSecondsRealtime(delay);
        Time.timeScale = 1f;
    }

    private void OnDrawGizmosSelected()
    {
        if (attackPoint == null)
        {
            return;
        }

        Gizmos.DrawWireSphere(attackPoint.position, attackRange);
    }
}
