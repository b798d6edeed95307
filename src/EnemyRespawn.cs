/*
 * Restores an enemy to how it stood at scene start. Awake records the starting position and caches
 * the body, sprite, health, knockback, animation and patrol components. RespawnEnemy reactivates
 * the object and resets each of those components that exists, skipping any that are missing. Each
 * call also resets every active FallingRock in the scene.
 */
using UnityEngine;

public class EnemyRespawn : MonoBehaviour
{
    /// <summary>
    /// Captured once in Awake, so a respawn returns the enemy to where it stood when the scene
    /// loaded, not to its last patrol point.
    /// </summary>
    private Vector3 startPosition;

    private Rigidbody2D rb;
    private EnemyBehaviorTry2 enemyBehavior;
    private EnemyAnimationBehabior enemyAnimation;
    private DamageableObject damageableObject;
    private EnemyPatrolMovement patrolMovement;
    private SpriteRenderer sprite;
    private EnemyKnockBack enemyKnockBack;

    void Awake()
    {
        startPosition = transform.position;
        enemyBehavior = GetComponent<EnemyBehaviorTry2>();
        enemyAnimation = GetComponentInChildren<EnemyAnimationBehabior>();
        patrolMovement = GetComponent<EnemyPatrolMovement>();
        damageableObject = GetComponent<DamageableObject>();
        enemyKnockBack = GetComponent<EnemyKnockBack>();
        rb = GetComponent<Rigidbody2D>();
        sprite = GetComponentInChildren<SpriteRenderer>();
    }

    public void RespawnEnemy()
    {
        gameObject.SetActive(true);
        transform.position = startPosition;
        transform.rotation = Quaternion.identity;

        if (rb != null)
        {
            rb.simulated = true;

            // Clearing velocity and rotation stops leftover knockback or fall motion from carrying
            // into the respawn.
            rb.linearVelocity = Vector2.zero;
            rb.angularVelocity = 0f;
            rb.rotation = 0f;
        }

        if (sprite != null)
        {
            sprite.flipX = false;

            Color c = sprite.color;
            c.a = 1f;
            sprite.color = c;
        }

        // Health is reset only when an EnemyBehaviorTry2 is present; knockback is reset only
        // when an EnemyKnockBack is also present.
        if (enemyBehavior != null && damageableObject != null)
        {
            damageableObject.currentHealth = damageableObject.maxHealth;
            if (enemyKnockBack != null)
            {
                enemyKnockBack.ResetKnockback();
            }
        }

        if (enemyAnimation != null)
        {
            Animator anim = enemyAnimation.GetComponent<Animator>();

            if (anim != null)
            {
                // Rebind returns the Animator to its default state, and Update(0f) applies that
                // pose at once. The Update call is guarded so it only runs when the object is
                // active.
                anim.Rebind();

                if (anim.gameObject.activeInHierarchy)
                {
                    anim.Update(0f);
                }
            }

            enemyAnimation.ResetDeathFlag();
            enemyAnimation.SetAttacking(false);
            enemyAnimation.SetMoving(false);
        }

        if (patrolMovement != null)
        {
            patrolMovement.ResetMovement();
        }

        // The search covers the whole scene, not rocks tied to this enemy. If three enemies
        // respawn in one pass, every active rock is reset three times.
        FallingRock[] rocks = Object.FindObjectsByType<FallingRock>(FindObjectsInactive.Exclude);

        foreach (FallingRock rock in rocks)
        {
            rock.ResetRock();
        }
    }
}
