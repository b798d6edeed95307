/*
 * Runs the mini boss combat loop as a coroutine started in Start. While health is above zero, it
 * picks a jump attack or a roll attack at random, waits for it to finish, then pauses two seconds.
 * Hits from objects tagged PlayerWeapon take one health point, tint the sprite red and fade it
 * back. At zero health they play a death effect, stop all coroutines and destroy the boss.
 * Touching the player deals damage, and landing on a surface clears isJumping, which the jump
 * attack waits on between its three jumps.
 */
using System.Collections;
using UnityEngine;
[RequireComponent(typeof(Rigidbody2D))]
public class MiniBossBehavior : MonoBehaviour
{
    public static MiniBossBehavior miniBossBehavior;
    [Header("References")]
    [SerializeField] Transform player;
    [SerializeField] Rigidbody2D rb;

    [SerializeField] MiniBossAgroZone agroZone;
    [SerializeField] PlayerStats playerStats;

    [Header("Jump Settings")]
    [SerializeField] float minJumpForce = 1f;
    [SerializeField] float maxJumpForce = 3f;
    [SerializeField] float horizontalForceMultiplier = 1.2f;

    [Header("Combat")]
    [SerializeField] int damage = 1;
    public int currentMiniBossHealth;
    public int maxMiniBossHealth = 3;
    public ParticleSystem damageEffect;
    public ParticleSystem deathEffect;

    [Header("Roll Settings")]
    [SerializeField] float rollSpeed = 2f;
    [SerializeField] float rollDuration = 1f;

    SpriteRenderer spriteRenderer;

    public bool isTriggered = false;
    public bool isJumping = false;
    public enum MiniBossAction { JumpAttack, RollAttack }

    void Awake()
    {
        // Falls back to the sibling Rigidbody2D when none is assigned in the Inspector;
        // RequireComponent makes sure one exists.
        if (!rb)
        {
            rb = GetComponent<Rigidbody2D>();
        }
    }

    void Start()
    {
        currentMiniBossHealth = maxMiniBossHealth;
        spriteRenderer = GetComponent<SpriteRenderer>();
        StartCoroutine(BehaviorLoop());
    }

    IEnumerator BehaviorLoop()
    {
        // Health is checked only at the top of each cycle, so an attack already running finishes
        // first unless MiniBossDeath stops the coroutines.
        while (currentMiniBossHealth > 0)
        {
            // Integer Random.Range excludes its upper bound, so 0 and 1 map to the two actions
            // with equal odds.
            MiniBossAction action =
                (MiniBossAction)Random.Range(0, 2);

            switch (action)
            {
                case MiniBossAction.JumpAttack:
                            // Yielding the nested coroutine suspends the loop until that attack
                            // routine finishes.
                            yield return StartCoroutine(JumpAttackRoutine());
                    break;

                case MiniBossAction.RollAttack:
                            yield return StartCoroutine(RollAttackRoutine());
                    break;
            }

            yield return new WaitForSeconds(2f);
        }
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("PlayerWeapon"))
        {
            // Each weapon trigger entry removes exactly one point; the damage field is used only
            // against the player.
            currentMiniBossHealth -= 1;
            Debug.Log("Текущие очки здоровья MiniBoss: " + currentMiniBossHealth);
            spriteRenderer.color = Color.red;
            if (damageEffect != null)
            {
                ParticleSystem damageEff = Instantiate(
                    damageEffect,
                    transform.position,
                    Quaternion.identity
                );
                damageEff.Play();
            }
            Debug.Log("MiniBoss получает урон от игрока");
            StartCoroutine(ResetMiniBossColor());

            MiniBossDeath();
        }
    }
    IEnumerator ResetMiniBossColor()
    {
        // Each frame moves the color a fraction, 5 × deltaTime, toward white, and the loop runs
        // until the color compares equal to white.
        while (spriteRenderer.color != Color.white)
        {
            spriteRenderer.color = Color.Lerp(
                spriteRenderer.color,
                Color.white,
                5f * Time.deltaTime
            );
            yield return null;
        }
    }

    void MiniBossDeath()
    {
        if (currentMiniBossHealth <= 0)
        {
            if (deathEffect != null)
            {
                ParticleSystem deathEff = Instantiate(
                    deathEffect,
                    transform.position,
                    Quaternion.identity
                );
                deathEff.Play();
            }

            // Stops the behavior loop and any running color fade before the object is destroyed.
            StopAllCoroutines();
            // Destroy on a component reference removes only the MiniBossAgroZone component, not
            // its GameObject.
            Destroy(agroZone);

            Destroy(gameObject);

        }

    }

    // =========================
    //       JUMP ATTACK
    // =========================
    IEnumerator JumpAttackRoutine()
    {
        int jumps = 3;

        for (int i = 0; i < jumps; i++)
        {
            JumpToPlayer();
            // Waits for OnCollisionEnter2D to clear isJumping on landing, then 0.3 seconds, before
            // the next of the three jumps.
            yield return new WaitUntil(() => !isJumping);
            yield return new WaitForSeconds(0.3f);
        }
    }

    void JumpToPlayer()
    {
        if (!player)
        {
            return;
        }

        isJumping = true;

        // направление только по X
        Vector2 dir =
            player.position - transform.position;

        // Zeroing y before normalizing leaves (-1, 0) or (1, 0), or a zero vector when the player
        // is at the same x.
        dir.y = 0;
        dir.Normalize();

        // случайная сила прыжка
        float jumpStrength =
            Random.Range(minJumpForce, maxJumpForce);

        // итоговая сила (X усилена)
        Vector2 force = new Vector2(
            dir.x * jumpStrength * horizontalForceMultiplier,
            jumpStrength
        );

        // Clearing the velocity first makes each jump independent of the momentum left from the
        // previous one.
        rb.linearVelocity = Vector2.zero;
        rb.AddForce(force, ForceMode2D.Impulse);
    }


    // =========================
    //       ROLL ATTACK
    // =========================
    IEnumerator RollAttackRoutine()
    {
        Vector2 dir = player.position - transform.position;
        dir.y = 0;
        dir.Normalize();

        // Sets the velocity directly for rollDuration seconds and then stops; at rollSpeed 2 for 1
        // second the boss covers about 2 units if nothing blocks it.
        rb.linearVelocity = dir * rollSpeed;

        yield return new WaitForSeconds(rollDuration);

        rb.linearVelocity = Vector2.zero;
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        // приземление
        if (collision.contacts[0].normal.y > 0.5f)
        {
            isJumping = false;
        }


        // урон от столкновения
        if (collision.gameObject.CompareTag("Player"))
        {
            PlayerStats playerStats =
                collision.gameObject.GetComponent<PlayerStats>();

            if (playerStats)
            {
                playerStats.Damage(damage);
            }
        }
    }
}
