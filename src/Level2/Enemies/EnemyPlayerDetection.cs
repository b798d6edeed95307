/*
 * Each Update outside a push either searches a circle for a collider tagged Player or, once a
 * player is stored, measures plain distance to it, and then writes the chase and patrol enabled
 * flags to match. Player and IsPlayerDetected are the shared result, and FlyingEnemyChase and
 * FlyingEnemySuicideAttack read both. Awake fills the component references before the first
 * Update. A missing reference only skips that one flag. Which set of scripts is driven depends on
 * isFlying.
 */
using UnityEngine;

namespace Level2.Enemies
{
    /// <summary>
    /// Switches a ground enemy between patrol and chase, or a flying enemy's chase on and off, by
    /// toggling their enabled flags every frame outside a push. It works with a small radius to
    /// notice the player and a larger one to keep chasing, so the state does not flicker at one
    /// edge.
    /// </summary>
    public class EnemyPlayerDetection : MonoBehaviour
    {
        [Header("Detection Zones")]
        [SerializeField] private float detectRadius = 3f;

        /// <summary>
        /// Used only after a player is stored. With the defaults, a player noticed at 2.9 units
        /// stays chased until it is more than 8 units away, and is then looked for again within 3.
        /// </summary>
        [SerializeField] private float chaseRadius = 8f;

        /// <summary>
        /// A hit must be on one of these layers and also carry the Player tag to count.
        /// </summary>
        [SerializeField] private LayerMask playerLayer;

        [Header("Ground Enemy")]
        [SerializeField] private EnemyChasePlayer enemyChasePlayer;

        [SerializeField] private EnemyGroundPatrol enemyGroundPatrol;

        [Header("Flying Enemy")]
        [SerializeField] private bool isFlying; // должен быть флаг чтобы различать скрипты

        [SerializeField] private FlyingEnemyChase flyingEnemyChase;

        [Header("Debug")]
        [SerializeField] private bool showGizmos = true;

        /// <summary>
        /// Read only by the play-mode gizmo, to show which radius the current state uses.
        /// </summary>
        private float currentRadius;
        private EnemyPushBack pushBack;
        public bool IsPlayerDetected { get; private set; } = false;
        public Transform Player { get; private set; } = null;
        private void Awake()
        {
            currentRadius = detectRadius;

            if (enemyChasePlayer == null)
                enemyChasePlayer = GetComponent<EnemyChasePlayer>();
            if (enemyGroundPatrol == null)
                enemyGroundPatrol = GetComponent<EnemyGroundPatrol>();
            if (isFlying && flyingEnemyChase == null)
                flyingEnemyChase = GetComponent<FlyingEnemyChase>();
            // May be null, in which case the push check in Update is skipped and the flags are
            // written on every frame.
            pushBack = GetComponent<EnemyPushBack>();

        }

        private void Update()
        {
            // A push has switched the movement scripts off for its duration; EnemyPushBack turns
            // them back on when it ends.
            if (pushBack != null && pushBack.IsPushing())
                return;

            if (Player == null)
            {
                currentRadius = detectRadius;

                // Searches the small radius only, so a player between 3 and 8 units away is not
                // picked up until it comes closer.
                Collider2D[] hits = Physics2D.OverlapCircleAll(transform.position, detectRadius, playerLayer);

                bool detected = false;

                foreach (Collider2D hit in hits)
                {
                    if (hit.CompareTag("Player"))
                    {
                        IsPlayerDetected = true;
                        Player = hit.transform;
                        currentRadius = chaseRadius;

                        detected = true;
                        // The first tagged hit wins, and later colliders in the array are ignored.
                        break;
                    }
                }

                // The component flags are written again on every frame the player is absent, so
                // any other script that enables chase or disables patrol is overridden on the next
                // Update outside a push.
                if (!detected)
                {
                    IsPlayerDetected = false;

                    // For a flying enemy the ground pair is left untouched, and for a ground enemy
                    // the flying chase is left untouched.
                    if (isFlying)
                    {
                        if (flyingEnemyChase != null)
                        {
                            flyingEnemyChase.enabled = false;
                        }
                    }
                    else
                    {
                        if (enemyChasePlayer != null)
                            enemyChasePlayer.enabled = false;
                        if (enemyGroundPatrol != null)
                            enemyGroundPatrol.enabled = true;

                    }

                }
                else
                {
                    if (isFlying)
                    {
                        if (flyingEnemyChase != null)
                        {
                            flyingEnemyChase.enabled = true;
                        }
                    }
                    else
                    {
                        if (enemyChasePlayer != null)
                            enemyChasePlayer.enabled = true;
                        if (enemyGroundPatrol != null)
                            enemyGroundPatrol.enabled = false;
                    }
                }
            }
            else
            {
                // Once stored, the player is kept by distance alone: no layer or tag test runs
                // again and the circle search is skipped.
                float distance = Vector2.Distance(transform.position, Player.position);
                if (distance > chaseRadius)
                {
                    IsPlayerDetected = false;
                    // Clearing Player sends the next Update back to the circle search.
                    Player = null;
                    currentRadius = detectRadius;

                    if (isFlying)
                    {
                        if (flyingEnemyChase != null)
                        {
                            flyingEnemyChase.enabled = false;
                        }
                    }

                    else
                    {
                        if (enemyChasePlayer != null)
                            enemyChasePlayer.enabled = false;
                        if (enemyGroundPatrol != null)
                            enemyGroundPatrol.enabled = true;
                    }

                    Debug.Log("[EnemyPlayerDetection] Player lost, returning to patrol");
                    return;
                }

                // The flags are written again on every frame the player stays in range, so the
                // chase stays on even if another script turned it off.
                IsPlayerDetected = true;

                if (isFlying)
                {
                    if (flyingEnemyChase != null)
                    {
                        flyingEnemyChase.enabled = true;
                    }
                }
                else
                {
                    if (enemyChasePlayer != null)
                        enemyChasePlayer.enabled = true;
                    if (enemyGroundPatrol != null)
                        enemyGroundPatrol.enabled = false;
                }
            }
        }

        private void OnDrawGizmosSelected()
        {
            if (!showGizmos)
                return;

            Gizmos.color = new Color(1f, 1f, 0f, 0.3f);
            Gizmos.DrawWireSphere(transform.position, detectRadius);

            Gizmos.color = new Color(1f, 0f, 0f, 0.3f);
            Gizmos.DrawWireSphere(transform.position, chaseRadius);

            if (Application.isPlaying)
            {
                Gizmos.color = IsPlayerDetected ? Color.red : Color.yellow;
                Gizmos.DrawWireSphere(transform.position, currentRadius);
            }
        }
    }
}
