/*
 * Waits a random time between minTime and maxTime in the idle state, then fires one attack
 * trigger: jump with 60% probability, otherwise a roll toward the player's side.
 */
using UnityEngine;

public class MiniBossIdleBehavior : StateMachineBehaviour
{
    public float minTime;
    public float maxTime;
    float timer;
    Transform playerPos;                  // позиция игрока
    MiniBossAnimBehavior miniBoss;
    bool decisionMade;                    // флаг, что выбор уже сделали

    public override void OnStateEnter(Animator animator,
                                      AnimatorStateInfo stateInfo,
                                      int layerIndex)
    {
        playerPos = GameObject
            .FindGameObjectWithTag("Player")
            .transform;
        // The boss component is read only for its transform position when choosing the roll
        // direction.
        miniBoss = animator.GetComponentInParent<MiniBossAnimBehavior>();

        // ждём случайное время в idle
        timer = Random.Range(minTime, maxTime);

        decisionMade = false;

        Debug.Log("[MiniBossIdleBehavior] choosing attack");
    }

    public override void OnStateUpdate(Animator animator,
                                       AnimatorStateInfo stateInfo,
                                       int layerIndex)
    {
        timer -= Time.deltaTime;

        if (timer > 0f || decisionMade)
            return;

        // Set before any trigger fires, so later frames in this state return early and no second
        // trigger is queued; OnStateEnter clears it on the next entry.
        decisionMade = true;


        if (Random.value < 0.6f)                // вероятность прыжка 60%
        {
            animator.SetTrigger("jump");          // проигрываем jump
        }
        else
        {
            // A player strictly left of the boss gives roll; a player at equal x or to the right
            // gives rollRight.
            if (playerPos.position.x < miniBoss.transform.position.x)
            {
                animator.SetTrigger("roll");          // идём в roll (влево)
                
            }
            else
            {
                animator.SetTrigger("rollRight");
                
            }
        }

    }
}
