/*
 * Drives the mini boss roll from animation events. StartRoll picks a direction toward the player
 * and turns rolling on. FixedUpdate then moves the body sideways at rollSpeed, except while the
 * Animator is in the Jump state, and EndRoll or EnterIdle stops it. Update turns the sprite toward
 * the player once the linked MiniBossTrigger reports that the boss is awake. ForceStop clears
 * movement and snaps the Animator back to its idle state at once.
 */
using UnityEngine;

public class MiniBossAnimBehavior : MonoBehaviour
{
    float directionX;
    bool isRolling;

    Rigidbody2D rb;
    [SerializeField] Transform player;
    SpriteRenderer miniBossSprite;

    Animator anim;

    public float rollSpeed = 1f;
    public float rotationSpeed = 10f;

    Transform miniStonePose;

    [SerializeField] MiniBossTrigger miniBossTrigger;
    void Start()
    {
        anim = GetComponentInChildren<Animator>();
        rb = GetComponent<Rigidbody2D>();
        miniBossSprite = GetComponentInChildren<SpriteRenderer>();
        miniStonePose = GetComponentInChildren<Transform>();
    }

    // =========================
    //      ANIMATION EVENTS
    // =========================

    public void EnterIdle()
    {
        isRolling = false;
        rb.linearVelocity = Vector2.zero;
        rb.angularVelocity = 0f;
    }


    /// <summary>
    /// Вызывается в КОНЦЕ anticipation
    /// </summary>
    public void StartRoll()
    {
        isRolling = true;

        // Sign yields -1, 0 or 1; when the player stands at the same x, the 0 is replaced with 1
        // so the roll still moves right.
        directionX = System.Math.Sign(
            player.position.x - transform.position.x
        );

        if (directionX == 0)
        {
            directionX = 1;
        }
    }

    /// <summary>
    /// Вызывается в КОНЦЕ rollstart
    /// </summary>
    public void EndRoll()
    {
        // Sets the idle trigger and stops the roll movement; unlike EnterIdle, it leaves the
        // velocities as they are.
        anim.SetTrigger("idle");
        isRolling = false;
    }

    // =========================
    //      ROLL MOVEMENT
    // =========================

    void FixedUpdate()
    {
        if (!isRolling || player == null)
        {
            return;
        }

        // ⛔ ЗАПРЕТ ДВИЖЕНИЯ ВО ВРЕМЯ JUMP
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("Jump"))
        {
            return;
        }

        // Position advances by directionX × rollSpeed × fixedDeltaTime each step, for example 1 ×
        // 1 × 0.02 = 0.02 units to the right.
        Vector2 newPos =
            rb.position +
            Vector2.right * directionX *
            rollSpeed *
            Time.fixedDeltaTime;

        rb.MovePosition(newPos);
    }

    // =========================
    //      SPRITE FLIP
    // =========================

    void Update()
    {
        if (miniBossTrigger.isBossSleeping)
        {
            return;
        }
        // flipX is true when the player is to the right and false otherwise, including when both
        // share the same x.
        if (player.position.x > transform.position.x)
        {
            miniBossSprite.flipX = true;

            return;
        }
        else
        {
            miniBossSprite.flipX = false;
        }
    }

    public void ForceStop()
    {
        Debug.Log("[MiniBossAnimBehavior] ForceStop");

        // 1️⃣ Остановить логику поведения
        isRolling = false;
        // With rolling off and no direction, FixedUpdate produces no further roll movement.
        directionX = 0f;

        // 2️⃣ Физика — мгновенно
        if (rb != null)
        {
            rb.linearVelocity = Vector2.zero;
            rb.angularVelocity = 0f;
        }

        // 3️⃣ Анимация — жёстко сбросить
        if (anim != null)
        {
            // убить все триггеры
            anim.ResetTrigger("idle");

            // форсированный переход в состояние idle
            // ВНИМАНИЕ: имя состояния из Animator Controller
            anim.Play("mini_stone_idle", 0, 0f);

            // 1 кадр, чтобы Animator не "продолжил"
            anim.Update(0f);

        }

    }

}
