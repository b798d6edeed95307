/*
 * After a random idle pause, picks the boss's next move: the wait is drawn between minTime and
 * maxTime on entry, then one trigger fires, jump with 60% chance, otherwise a roll toward the
 * player's side.
 */
using UnityEngine;

public class IdleBehavior : StateMachineBehaviour
{
    public float minTime;
    public float maxTime;
    private float timer;
    private Transform playerPos;
    private BossLvl1Behavior boss;
    private bool decisionMade;

    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        playerPos = GameObject.FindGameObjectWithTag("Player").transform;
        boss = animator.GetComponentInParent<BossLvl1Behavior>();
        timer = Random.Range(minTime, maxTime);

        decisionMade = false;
    }

    override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        timer -= Time.deltaTime;
        // decisionMade stops further triggers until the state is entered again, since timer keeps
        // falling below zero.
        if (timer > 0 || decisionMade) return;
        decisionMade = true;

        if (Random.value < 0.6f)
        {
            animator.SetTrigger("jump");
            return;
        }
        if (playerPos.position.x < boss.transform.position.x)
            animator.SetTrigger("roll");
        else
            animator.SetTrigger("rollRight");
    }
}
