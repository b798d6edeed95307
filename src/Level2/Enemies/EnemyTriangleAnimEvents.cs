/*
 * Connects animation-clip events to the attack logic: clip events toggle the attack hitbox and
 * report the end of a swing, which clears EnemyTriangleAttack's state and returns the animation to
 * Idle.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemyTriangleAnimEvents : MonoBehaviour
    {
        [Header("Hitbox")]
        [SerializeField] private Collider2D attackHitbox;

        [Header("References")]
        [SerializeField] private EnemyPlayerDetection detection;
        [SerializeField] private EnemyAnimation anim;
        [SerializeField] private EnemyTriangleAttack enemyTriangleAttack;

        public void EnableHitbox()
        {
            if (attackHitbox != null)
                attackHitbox.enabled = true;
        }

        public void DisableHitbox()
        {
            if (attackHitbox != null)
                attackHitbox.enabled = false;
        }

        public void OnAttackFinished()
        {
            // If not attacking, this call is from Idle clip - ignore it
            if (enemyTriangleAttack != null && !enemyTriangleAttack.IsAttacking)
                return;
            
            // When enemyTriangleAttack is unassigned the guard above does not return, so Idle is
            // played on every call.
            if (enemyTriangleAttack != null)
                enemyTriangleAttack.FinishAttack();
            
            anim?.PlayAnimation("Idle");
        }
    }
}
