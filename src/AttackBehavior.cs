/*
 * Ends an enemy's attack animation state when its parent Rigidbody2D touches the Wall layer, by
 * setting the idle trigger and clearing Walk; leaving the state sets idle again.
 */
using UnityEngine;

public class AttackBehavior : StateMachineBehaviour
{
    private Transform playerPos;
    private Rigidbody2D rb;
    private EnemyBehaviorTry2 enemyBehavior;

    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        playerPos = GameObject.FindGameObjectWithTag("Player").transform;
        enemyBehavior = animator.GetComponentInParent<EnemyBehaviorTry2>();
        rb = animator.GetComponentInParent<Rigidbody2D>();

        if (rb == null)
        {
            Debug.LogError("Enemy не содержит Rigidbody2D");
            return;
        }
    }

    override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        // Checked on every frame while the state plays, so the idle trigger is set again on each
        // frame of wall contact.
        if (rb.IsTouchingLayers(LayerMask.GetMask("Wall")))
        {
            animator.SetTrigger("idle");
            animator.SetBool("Walk", false);
        }
    }

    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        animator.SetTrigger("idle");
    }
}
