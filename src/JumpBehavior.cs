/*
 * Moves the parent Rigidbody2D a fixed horizontal distance toward the player's side while its
 * animator state is active, then triggers idle. The target is fixed on state entry, so the player
 * moving afterwards does not steer the hop.
 */
using System;
using UnityEngine;

public class JumpBehavior : StateMachineBehaviour
{
    public float jumpDistance = 0.2f;      // расстояние прыжка
    public float jumpSpeed = 0.5f;         // скорость движения
    private Rigidbody2D rb;
    private Transform playerPos;
    private Vector2 startPos;
    private Vector2 lockedTarget;     // замороженная цель
    private bool initialized;
    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        playerPos = GameObject.FindGameObjectWithTag("Player").transform;
        rb = animator.GetComponentInParent<Rigidbody2D>();
        if (rb == null)
        {
            Debug.LogError("MiniBossRoot не содержит Rigidbody2D");
            return;
        }

        startPos = rb.position;
        // Only the sign of the x difference is used, so the hop length is always jumpDistance no
        // matter how far away the player is.
        float dir = Math.Sign(playerPos.position.x - startPos.x);
        if (dir == 0) dir = 1f; // если x совпали, прыгать вправо
                                // 2D: цель строго по горизонтали, Y не меняем
        lockedTarget = new Vector2(
            startPos.x + dir * jumpDistance,
            startPos.y
        );

        initialized = true;
    }

    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        // Touching a Ground or Wall layer requests idle on every frame, and this check runs before
        // the initialized check.
        if (rb.IsTouchingLayers(LayerMask.GetMask("Ground", "Wall")))
        {
            animator.SetTrigger("idle");
        }
        if (!initialized) return;

        Vector2 nextPos = Vector2.MoveTowards(
            rb.position,
            lockedTarget,
            jumpSpeed * Time.deltaTime
        );
        rb.MovePosition(nextPos);

        // With the defaults, covering 0.2 units at 0.5 units per second takes about 0.4 s.
        if (Vector2.Distance(rb.position, lockedTarget) < 0.01f)
        {
            animator.SetTrigger("idle");
        }
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        initialized = false;
        animator.SetTrigger("idle");
    }
}
