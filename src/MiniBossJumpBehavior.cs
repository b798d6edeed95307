using UnityEngine;

public class MiniBossJumpBehavior : StateMachineBehaviour
{
    public float jumpHeight = 2f;
    public float jumpDuration = 0.8f;
    public LayerMask groundMask;          // слои земли
    public float groundCheckDistance = 10f; // дальняя проверка
    Rigidbody2D rb;
    Transform playerPos;                  // позиция игрока
    Vector2 startPos;                    // позиция босса в момент входа
    Vector2 lockedTarget;                // замороженная цель прыжка
    float elapsedTime;                    // локальный таймер дуги
    bool initialized;                     // флаг, что данные записаны

    public override void OnStateEnter(Animator animator,
                                      AnimatorStateInfo stateInfo,
                                      int layerIndex)
    {
        playerPos = GameObject
            .FindGameObjectWithTag("Player")
            .transform;
        rb = animator.GetComponentInParent<Rigidbody2D>();   // MiniBossRoot содержит Rigidbody2D
        startPos = rb.position;                  // запоминаем стартовую позицию

        // луч вниз от игрока, только по Ground
        RaycastHit2D hit = Physics2D.Raycast(
            playerPos.position,
            Vector2.down,
            groundCheckDistance,
            groundMask
        );

        // A missed raycast leaves a default hit whose collider is null, which selects the fallback
        // target.
        if (hit.collider != null)
        {
            // целимся в точку на земле под игроком
            lockedTarget = hit.point;
        }
        else
        {
            // если земля не нашлась (игрок улетел вниз) – фоллбек:
            // прыжок в точку на той же высоте, что и босс
            lockedTarget = new Vector2(playerPos.position.x, startPos.y);
        }

        elapsedTime = 0f;
        initialized = true;

        Debug.Log("[MiniBossJumpBehavior] jump attack");
    }

    // вызывается каждый кадр, пока в стейте
    public override void OnStateUpdate(Animator animator,
                                       AnimatorStateInfo stateInfo,
                                       int layerIndex)
    {
        Debug.Log("[MiniBossJump] OnStateUpdate running");

        if (!initialized)
            return;

        elapsedTime += Time.deltaTime;
        // For example, at 0.4 s with jumpDuration 0.8 t is 0.5; a jumpDuration of zero gives a
        // division by zero.
        float t = elapsedTime / jumpDuration; // нормированное время 0..1
        t = Mathf.Clamp01(t);

        // горизонтальная и вертикальная составляющие дуги
        Vector2 basePos = Vector2.Lerp(startPos, lockedTarget, t);
        // Peak height is at t = 0.5: 4 * 2 * 0.5 * 0.5 = 2, which equals jumpHeight; it is 0 at t
        // = 0 and t = 1.
        float height = 4f * jumpHeight * t * (1f - t);      // парабола 0 → H → 0
        basePos.y += height;

        // 2D: двигаемся по rb.MovePosition
        rb.MovePosition(basePos);

        // дошли до конца дуги – переходим в idle
        if (t >= 1f)
        {
            // The clamp holds t at 1 after the arc ends, so this trigger is set again on every
            // update until the state exits.
            animator.SetTrigger("idle");
        }
        Debug.Log("[MiniBossJump] OnStateUpdate running");
    }

    public override void OnStateExit(Animator animator,
                                     AnimatorStateInfo stateInfo,
                                     int layerIndex)
    {
        initialized = false; // сброс перед следующей атакой
    }
}
