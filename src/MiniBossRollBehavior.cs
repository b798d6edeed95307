/*
 * Runs the boss's roll for the duration of this state. Entry starts the roll on the parent
 * MiniBossAnimBehavior, exit ends it, and a countdown decides when to request idle.
 */
using UnityEngine;

public class MiniBossRollBehavior : StateMachineBehaviour
{
    public float speed = 1f;
    public float timer;
    public float minTime;
    public float maxTime;
    MiniBossAnimBehavior boss;
    public override void OnStateEnter(Animator animator,
                                      AnimatorStateInfo stateInfo,
                                      int layerIndex)
    {
        timer = Random.Range(minTime, maxTime);
        boss = animator.GetComponentInParent<MiniBossAnimBehavior>();
        if (boss != null)
        {
            boss.StartRoll();
        }
        else if (boss == null)
        {
            Debug.Log("MiniBossRollBehavior: boss = null");
        }
            Debug.Log("[MiniBossRollBehavior] roll attack");
    }

    public override void OnStateUpdate(Animator animator,
                                       AnimatorStateInfo stateInfo,
                                       int layerIndex)
    {
        // Idle is requested once the countdown reaches 1.5. With a range of 3 to 5, a draw of 4
        // rolls for about 2.5 s, and any draw at or below 1.5 requests idle on the first update.
        if (timer <= 1.5)
        {
            animator.SetTrigger("idle");
            return;
        }
        timer -= Time.deltaTime;
    }
    public override void OnStateExit(Animator animator,
                                     AnimatorStateInfo stateInfo,
                                     int layerIndex)
    {
        if (boss != null)
            boss.EndRoll();
    }
}
