/*
 * Gives the enemy a short horizontal impulse away from a source and keeps its movement scripts off
 * until a timer, counted down in FixedUpdate, runs out. ApplyPush disables the scripts and starts
 * the timer. FixedUpdate clears the flags and schedules EnableScripts a moment later, and
 * ForceStopPush ends a push at once. While IsPushing is true, EnemyPlayerDetection stops writing
 * its enabled flags, so the two components do not both set them during a push.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemyPushBack : MonoBehaviour
    {
        [Header("Push Settings")]
        [SerializeField] private float pushForce = 5f;
        [SerializeField] private float pushDuration = 0.2f;
        
        private Rigidbody2D rb;
        private float pushTimer;
        private bool isPushing = false;
        private bool hasBeenPushed = false;
        
        private EnemyChasePlayer chasePlayer;
        private EnemyGroundPatrol groundPatrol;
        private EnemyKnockBack knockback;
        private EnemyFlyingPatrol flyingPatrol;
        
        private bool[] originalStates;
        
        public bool IsPushing()
        {
            return isPushing || hasBeenPushed;
        }

        private void Awake()
        {
            rb = GetComponent<Rigidbody2D>();
            chasePlayer = GetComponent<EnemyChasePlayer>();
            groundPatrol = GetComponent<EnemyGroundPatrol>();
            knockback = GetComponent<EnemyKnockBack>();
            flyingPatrol = GetComponent<EnemyFlyingPatrol>();
        }

        private void FixedUpdate()
        {
            if (!isPushing)
                return;

            pushTimer -= Time.fixedDeltaTime;
            
            if (pushTimer <= 0f)
            {
                isPushing = false;
                hasBeenPushed = false;
                
                // EnableScripts checks the flags again, so a new push started within this 0.02 s
                // gap keeps the scripts off.
                Invoke(nameof(EnableScripts), 0.02f);
            }
        }

        public void ApplyPush(Transform source)
        {
            // A push that is already running ignores new calls and its timer is not restarted.
            if (hasBeenPushed || isPushing)
                return;
            
            if (rb == null || source == null)
                return;

            DisableScripts();

            // Example: an enemy at x=2 and a source at x=5 give -1, so the impulse points away
            // from the source. Equal x values push toward +1.
            float directionX = transform.position.x < source.position.x ? -1f : 1f;
            Vector2 direction = new Vector2(directionX, 0f);

            // Zeroing the horizontal speed first makes the push the same size whatever the enemy
            // was doing, while vertical speed is kept.
            rb.linearVelocity = new Vector2(0f, rb.linearVelocity.y);
            rb.AddForce(direction * pushForce, ForceMode2D.Impulse);

            isPushing = true;
            hasBeenPushed = true;
            pushTimer = pushDuration;
            
            Debug.Log($"[EnemyPushBack] Push applied: direction={directionX}, force={pushForce}");
        }

        private void DisableScripts()
        {
            if (chasePlayer != null)
                chasePlayer.enabled = false;
            if (groundPatrol != null)
                groundPatrol.enabled = false;
            if (knockback != null)
                knockback.enabled = false;
            if (flyingPatrol != null)
                flyingPatrol.enabled = false;
        }

        private void EnableScripts()
        {
            if (isPushing || hasBeenPushed)
                return;

            if (chasePlayer != null)
                chasePlayer.enabled = true;
            // Chase and patrol both come back on together, and EnemyPlayerDetection picks one of
            // them again on its next Update.
            if (groundPatrol != null)
                groundPatrol.enabled = true;
            if (knockback != null)
                knockback.enabled = true;
            if (flyingPatrol != null)
                flyingPatrol.enabled = true;
                
            Debug.Log("[EnemyPushBack] Скрипты движения включены");
        }

        public void ForceStopPush()
        {
            isPushing = false;
            hasBeenPushed = false;
            pushTimer = 0f;
            
            if (rb != null)
            {
                rb.linearVelocity = new Vector2(0f, rb.linearVelocity.y);
            }
            
            EnableScripts();
        }

        public void ResetPush()
        {
            ForceStopPush();
        }

        /// <summary>
        /// Disabling this component ends any push and re-enables the other scripts.
        /// </summary>
        private void OnDisable()
        {
            ForceStopPush();
        }
    }
}
