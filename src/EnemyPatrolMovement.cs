/*
 * Moves a Rigidbody2D enemy back and forth along a list of patrol points in FixedUpdate, and stops
 * and reverses at ledges reported by an optional ground checker. Awake sets useExternalMovement on
 * a sibling EnemyBehaviorTry2, so that component's own movement gives way to this one. Each
 * physics step is skipped when health is zero or below, during knockback, or when the animator
 * reports death. Otherwise Patrol moves toward the current point, and UpdateFacing flips the
 * sprite from the actual horizontal displacement.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(Rigidbody2D))]
public class EnemyPatrolMovement : MonoBehaviour
{
    [Header("Patrol")]
    [SerializeField] private List<Transform> patrolPoints = new();
    [SerializeField] private float speed = 2f;
    [SerializeField] private float reachDistance = 0.2f;

    private int currentIndex;
    private Rigidbody2D rb;

    private EnemyBehaviorTry2 enemy;
    private DamageableObject damageableObject;
    private EnemyAnimationBehabior anim;
    private EnemyGroundChecker groundChecker;
    private SpriteRenderer sprite;
    private EnemyKnockBack enemyKnockBack;

    private Vector2 lastPosition;

    void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
        enemy = GetComponent<EnemyBehaviorTry2>();
        anim = GetComponentInChildren<EnemyAnimationBehabior>();
        groundChecker = GetComponent<EnemyGroundChecker>();
        sprite = GetComponentInChildren<SpriteRenderer>();
        damageableObject = GetComponent<DamageableObject>();
        enemyKnockBack = GetComponent<EnemyKnockBack>();

        // 👇 ВАЖНО: отключаем AI-движение
        if (enemy != null)
        {
            enemy.useExternalMovement = true;
        }

        // Seeds lastPosition so that the first UpdateFacing compares against the spawn position.
        lastPosition = rb.position;
    }

    void FixedUpdate()
    {
        if (damageableObject != null && damageableObject.currentHealth <= 0)
        {
            return;
        }

        if (enemy != null && enemyKnockBack != null && enemyKnockBack.IsKnockedBack)
        {
            anim?.SetMoving(false);
            return;
        }
        if (anim != null && anim.IsDead())
            return;

        Patrol();
        UpdateFacing();
    }
    void Patrol()
    {
        if (patrolPoints.Count == 0)
        {
            anim?.SetMoving(false);
            return;
        }

        Transform target = patrolPoints[currentIndex];

        // The step length is speed times the physics step, for example 2 × 0.02 = 0.04 units per
        // FixedUpdate at the default settings.
        Vector2 nextPos = Vector2.MoveTowards(
            rb.position,
            target.position,
            speed * Time.fixedDeltaTime
        );

        // === ПРОВЕРКА КРАЯ ===
        if (groundChecker != null && !groundChecker.CanMoveForward())
        {
            // Враг стоит и разворачивается
            SwitchPoint();
            // The flip is set directly; lastPosition is reset so that UpdateFacing sees no
            // displacement this step and does not undo the flip.
            if (sprite != null) sprite.flipX = !sprite.flipX;
            lastPosition = rb.position;
            anim?.SetMoving(false);
            return;
        }

        // === ДВИЖЕНИЕ ===
        rb.MovePosition(nextPos);
        anim?.SetMoving(true);

        // Within reachDistance the index advances to the next point.
        if (Vector2.Distance(rb.position, target.position) <= reachDistance)
        {
            SwitchPoint();
        }
    }

    void SwitchPoint()
    {
        // The modulo wraps the index, so with 3 points it goes 0, 1, 2, 0.
        currentIndex = (currentIndex + 1) % patrolPoints.Count;
    }


    void UpdateFacing()
    {
        float deltaX = rb.position.x - lastPosition.x;

        if (Mathf.Abs(deltaX) > 0.001f && sprite != null)
        {
            sprite.flipX = deltaX > 0;
        }

        lastPosition = rb.position;
    }
    public void ResetMovement()
    {
        // Restarts from the first point and resets the facing reference, so the next step does not
        // flip the sprite from an old position.
        currentIndex = 0;
        lastPosition = rb.position;
    }

}
