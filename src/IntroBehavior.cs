/*
 * On entering its state, picks idle or jump with equal odds; Random.Range with int bounds excludes
 * 2, so it yields 0 or 1.
 */
using UnityEngine;

public class IntroBehavior : StateMachineBehaviour
{
    int rand;

    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        rand = Random.Range(0, 2);
        if (rand == 0)
            animator.SetTrigger("idle");
        else
            animator.SetTrigger("jump");
    }
}
