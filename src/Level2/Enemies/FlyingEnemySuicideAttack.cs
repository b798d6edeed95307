/*
 * Counts how long the player stays within attackRange, and once that time reaches attackCooldown
 * it passes the enemy's own maxHealth to TakeDamage. The player comes from EnemyPlayerDetection,
 * or from a scene-wide tag search when attackOnlyWhenDetected is off. After that, isAttacking
 * blocks every later Update until ResetAttack clears it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace Level2.Enemies
{
    public class FlyingEnemySuicideAttack : MonoBehaviour
    {
        [Header("Attack Settings")]
        [SerializeField] private float attackRange = 2f;

        [SerializeField] private float attackCooldown = 0.3f;

        [SerializeField] private bool attackOnlyWhenDetected = true;
        [SerializeField] private float attackingDelay = 0.5f;

        [Header("References")]
        [SerializeField] private EnemyPlayerDetection detection;

        private EnemyHealth health;
        private Transform player;
        private float playerInRangeTime;
        private bool isAttacking;

        public bool IsAttacking => isAttacking;

        private void Awake()
        {
            health = GetComponent<EnemyHealth>();
            if (detection == null)
                detection = GetComponent<EnemyPlayerDetection>();
        }

        private void Update()
        {
            if (health != null && health.IsDead)
                return;

            if (isAttacking)
                return;

            FindPlayer();

            if (player == null)
                return;

            float distance = Vector2.Distance(transform.position, player.position);

            if (distance <= attackRange)
            {
                // Being in range without detection pauses the count without resetting it. Only
                // leaving range sets the count back to zero.
                if (!attackOnlyWhenDetected || (detection != null && detection.IsPlayerDetected))
                {
                    playerInRangeTime += Time.deltaTime;

                    // With the 0.3 s default at 60 frames a second, about 18 frames in range
                    // trigger the attack.
                    if (playerInRangeTime >= attackCooldown)
                    {
                        StartSuicide();
                    }
                }
            }
            else
            {
                playerInRangeTime = 0f;
            }
        }

        private void FindPlayer()
        {
            // If neither branch assigns, player keeps its last value.
            if (detection != null && detection.IsPlayerDetected)
            {
                player = detection.Player;
            }
            else if (!attackOnlyWhenDetected)
            {
                // Searches the whole scene by tag on each frame while no player is detected.
                GameObject playerObj = GameObject.FindGameObjectWithTag("Player");
                if (playerObj != null)
                    player = playerObj.transform;
            }
        }

        private void StartSuicide()
        {
            if (isAttacking)
                return;

            StartCoroutine(ApplyAttackWithDelay());

            isAttacking = true;
            Debug.Log($"[FlyingEnemySuicideAttack] {gameObject.name} начинает самоподрыв!");

            if (health != null)
            {
                // Passes maxHealth, the enemy's full health pool, as the damage amount.
                health.TakeDamage(health.maxHealth);
            }
        }

        private IEnumerator ApplyAttackWithDelay()
        {
            yield return new WaitForSeconds(attackingDelay);
        }

        public void ResetAttack()
        {
            // Also clears the count, so a reset enemy needs a full attackCooldown in range again.
            isAttacking = false;
            playerInRangeTime = 0f;
        }

        private void OnDrawGizmosSelected()
        {
            Gizmos.color = Color.magenta;
            Gizmos.DrawWireSphere(transform.position, attackRange);

            Gizmos.color = new Color(1f, 0f, 1f, 0.15f);
            Gizmos.DrawSphere(transform.position, attackRange);

            if (Application.isPlaying && playerInRangeTime > 0f)
            {
                // Shows progress: 0.15 s out of 0.3 s draws a sphere of half the radius, in a
                // colour halfway from yellow to red.
                float percent = playerInRangeTime / attackCooldown;
                Gizmos.color = Color.Lerp(Color.yellow, Color.red, percent);
                Gizmos.DrawWireSphere(transform.position, attackRange * percent);
            }
        }
    }
}
