/*
 * State machine behaviour for an animator state. All three callbacks have empty bodies, so
 * attaching it currently has no effect on the state.
 */
using UnityEngine;

public class MossSpineJumpBehavior : StateMachineBehaviour
{
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {

    }

    override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {

    }

    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {

    }
}
