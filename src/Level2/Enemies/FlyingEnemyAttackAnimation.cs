/*
 * Drives the attack animation flag from a per-frame circle search for a collider tagged Player
 * within attackRange. Update tests the range and then calls StartAttack or StopAttack only when
 * the state changes, so SetAttacking is sent once per change and not on every frame. Death stops a
 * running attack and skips all further checks.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class FlyingEnemyAttackAnimation : MonoBehaviour
    {
        [SerializeField] private EnemyAnimation anim;

        [SerializeField] private EnemyHealth health;

        [Header("References")]
        [SerializeField] private float attackRange = 8f; // Дистанция старта атаки

        [SerializeField] private LayerMask playerLayer;

        private bool isInAttackRange;
        private bool isAttacking;
        private Transform playerTransform;

        public bool IsAttacking => isAttacking;

        private void Awake()
        {
            if (anim == null)
                anim = GetComponent<EnemyAnimation>();
            if (health == null)
                health = GetComponent<EnemyHealth>();
        }

        private void Update()
        {
            // Checked before the search so that a dead enemy never starts an attack again.
            if (health != null && health.IsDead)
            {
                if (isAttacking)
                {
                    StopAttack();
                }
                return;
            }

            CheckPlayerInAttackRange();

            if (isInAttackRange)
            {
                if (!isAttacking)
                {
                    StartAttack();
                }
            }
            else
            {
                if (isAttacking)
                {
                    StopAttack();
                }
            }
        }

        private void CheckPlayerInAttackRange()
        {
            // Both playerLayer and the Player tag must match, and a collider whose shape only
            // overlaps the circle's edge still counts.
            Collider2D[] hits = Physics2D.OverlapCircleAll(transform.position, attackRange, playerLayer);

            bool playerFound = false;
            foreach (var hit in hits)
            {
                if (hit.CompareTag("Player"))
                {
                    playerFound = true;
                    playerTransform = hit.transform;
                    break;
                }
            }

            if (playerFound)
            {
                isInAttackRange = true;
            }
            else
            {
                isInAttackRange = false;
                // Cleared so that no reference is kept once the player leaves range.
                playerTransform = null;
            }
        }

        private void StartAttack()
        {
            // isAttacking changes even when anim is null, so IsAttacking still reports the state.
            isAttacking = true;

            if (anim != null)
            {
                anim.SetAttacking(true);
                Debug.Log("[FlyingEnemyAttackAnimation] Атака включена");
            }
        }

        private void StopAttack()
        {
            isAttacking = false;

            if (anim != null)
            {
                anim.SetAttacking(false);
                Debug.Log("[FlyingEnemyAttackAnimation] Атака выключена");
            }
        }

        /// <summary>
        /// Clears the flag and the animation, and the next Update starts the attack again if the
        /// player is still in range.
        /// </summary>
        public void ResetAttack()
        {
            StopAttack();
        }

        private void OnDrawGizmosSelected()
        {
            Gizmos.color = Color.white;
            Gizmos.DrawWireSphere(transform.position, attackRange);

            Gizmos.color = new Color(1f, 1f, 1f, 0.1f);
            Gizmos.DrawSphere(transform.position, attackRange);
        }

        /// <summary>
        /// Drawn in play mode whether or not the object is selected: green when the player is in
        /// range, white otherwise.
        /// </summary>
        private void OnDrawGizmos()
        {
            if (!Application.isPlaying)
                return;

            if (isInAttackRange)
            {
                Gizmos.color = new Color(0f, 1f, 0f, 0.2f);
                Gizmos.DrawSphere(transform.position, attackRange);
                Gizmos.color = Color.green;
            }
            else
            {
                Gizmos.color = new Color(1f, 1f, 1f, 0.1f);
                Gizmos.DrawSphere(transform.position, attackRange);
                Gizmos.color = Color.white;
            }

            Gizmos.DrawWireSphere(transform.position, attackRange);
        }
    }
}
