/*
 * Runs the dive attack. Once the player is airborne with the ability unlocked and enough mana, it
 * spends the mana and holds the player still without gravity for hoverTime. It then restores
 * gravity, grants invincibility and drives the body straight down until Controller reports ground.
 * On landing it damages each IDamageable collider in enemyLayers within impactRadius, breaks
 * nearby DiveBreakable objects tagged RubBreakable, plays effects, returns control and slows time
 * briefly. IsDiveAttacking blocks a second dive until the landing.
 */
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(Rigidbody2D))]
public class RubAttackController : MonoBehaviour
{
    [Header("Dive Attack")]
    [SerializeField] private Transform impactPoint;
    [SerializeField] private float hoverTime = 0.15f;
    [SerializeField] private float diveSpeed = 30f;
    [SerializeField] private int manaCost = 25;
    [SerializeField] private LayerMask enemyLayers;

    [Header("Damage")]
    [SerializeField] private float diveDamage = 1.5f;
    [SerializeField] private float impactRadius = 2f;
    [SerializeField] private float invisibilityDuration = 1f;
    [SerializeField] private float hitStopDuration = 0.2f;

    [Header("Effects")]
    [SerializeField] private ParticleSystem impactEffect;
    [SerializeField] private ParticleSystem explosionEff;
    [SerializeField] private AudioClip boomSound;
    [SerializeField] private AudioSource audioSource;

    [Header("Breakables")]
    [SerializeField] private float breakCheckRadius = 1.5f;

    private Rigidbody2D rb;
    private Controller controller;
    private PlayerMana playerMana;
    private PlayerStats playerStats;
    private PlayerAbilities playerAbilities;

    [SerializeField] private Animator walkAnimator;

    private float defaultGravity;

    public bool IsDiveAttacking { get; private set; }

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
        controller = GetComponent<Controller>();
        playerStats = GetComponent<PlayerStats>();
        playerMana = GetComponent<PlayerMana>();
        playerAbilities = GetComponent<PlayerAbilities>();
        walkAnimator = GetComponentInChildren<Animator>();

        // Gravity is read once here; the end of the hover and EndDiveAttack both restore this
        // value.
        defaultGravity = rb.gravityScale;
    }

    public void TryDiveAttack()
    {
        if (IsDiveAttacking)
            return;

        if (controller.grounded)
            return;

        if (!playerAbilities.hasDiveAttack)
            return;

        if (playerMana.CurrentMana < manaCost)
            return;

        StartCoroutine(DiveAttackCoroutine());
    }

    private IEnumerator DiveAttackCoroutine()
    {
        IsDiveAttacking = true;

        playerMana.SpendMana(manaCost);

        controller.canMove = false;

        // Zeroing both velocity and gravity holds the player still in the air during the hover.
        rb.linearVelocity = Vector2.zero;
        rb.gravityScale = 0f;

        walkAnimator.Play("Rub_attack", 0, 0f);

        if (impactEffect != null)
        {
            impactEffect.Play();
        }

        yield return new WaitForSeconds(hoverTime);

        rb.gravityScale = defaultGravity;

        playerStats.ActivateInvincibility(invisibilityDuration);

        // Velocity is set only once; after that, gravity and collisions act on it, and the loop
        // only waits for ground.
        rb.linearVelocity = Vector2.down * diveSpeed;

        // Polls once per frame. Control stays locked and IsDiveAttacking stays set until grounded
        // becomes true.
        while (!controller.grounded)
        {
            yield return null;
        }

        Impact();
    }

    private void Impact()
    {
        // Damage and breaking run before the dive state is cleared, and the slowdown starts last.
        DealDiveDamage();
        BreakObjects();
        EndDiveAttack();

        StartCoroutine(HitStop());
    }

    private void DealDiveDamage()
    {
        Collider2D[] hits = Physics2D.OverlapCircleAll(impactPoint.position, impactRadius, enemyLayers);

        foreach (Collider2D hit in hits)
        {
            IDamageable damageable = hit.GetComponent<IDamageable>();

            if (damageable != null)
            {
                damageable.TakeDamage(diveDamage);

                // The flash is optional, so objects without EnemyDamageFlash still take damage.
                var flash = hit.GetComponent<Level2.Enemies.EnemyDamageFlash>();
                flash?.Flash();
            }
        }
    }

    private void BreakObjects()
    {
        // Breaking uses its own radius and no layer mask, and picks targets by tag instead.
        foreach (var breakable in Physics2D.OverlapCircleAll(impactPoint.position, breakCheckRadius))
        {
            if (breakable.CompareTag("RubBreakable"))
            {
                DiveBreakable diveBreakable = breakable.GetComponent<DiveBreakable>();
                if (diveBreakable != null)
                {
                    diveBreakable.Break();
                }
            }
        }
    }

    private void OnDrawGizmosSelected()
    {
        if (impactPoint == null) return;

        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(impactPoint.position, impactRadius);
    }

    private void EndDiveAttack()
    {
        if(explosionEff != null)
        {
            explosionEff.Play();
        }

        if(boomSound != null)
        {
            // Pitch is picked between 0.85 and 1.15 on each landing.
            audioSource.pitch = Random.Range(0.85f, 1.15f);
            audioSource.PlayOneShot(boomSound);
        }

        walkAnimator.Play("Idle", 0, 0f);
        IsDiveAttacking = false;
        controller.canMove = true;
        rb.gravityScale = defaultGravity;
    }

    private IEnumerator HitStop()
    {
        // Uses the same global slowdown as the melee hit stop, with its own duration.
        Time.timeScale = 0.1f;
        yield return new WaitForSecondsRealtime(hitStopDuration);
        Time.timeScale = 1f;
    }
}
