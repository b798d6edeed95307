/*
 * Turns an enemy left or right by setting its rotation to identity or to 180° about Y, and keeps
 * isFacingRight and a ±1 direction in step with it. The normal paths apply a cooldown and a dead
 * zone, while the Force variants skip them. Every path refuses to turn while an EnemyPushBack on
 * the same object reports pushing. Each real flip stamps lastFlipTime, so a forced flip still
 * restarts the cooldown for the next normal one.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemyFlipper : MonoBehaviour
    {
        [Header("Flip Settings")]
        [SerializeField] private float flipCooldown = 0.3f;
        [SerializeField] private float deadZone = 0.1f;

        private Rigidbody2D rb;
        private EnemyPushBack pushBack;
        private int currentDirection = 1;
        private bool isFacingRight = true;

        /// <summary>
        /// Starts far in the past so the first cooldown check passes immediately.
        /// </summary>
        private float lastFlipTime = -999f;

        private void Awake()
        {
            rb = GetComponent<Rigidbody2D>();
            pushBack = GetComponent<EnemyPushBack>();
        }

        private bool CanFlipNow()
        {
            if (pushBack != null && pushBack.IsPushing())
                return false;
                
            // With the default 0.3 cooldown, a flip at t = 2.0 blocks normal flips until t = 2.3.
            return (Time.time - lastFlipTime) >= flipCooldown;
        }

        public void FlipByVelocity(Vector2 velocity)
        {
            if (!CanFlipNow()) return;
            
            // With deadZone 0.1, an x of 0.08 is ignored; if deadZone were set below 0.05, the
            // fixed 0.05 checks below would still ignore values under it.
            if (Mathf.Abs(velocity.x) < deadZone) return;

            if (velocity.x > 0.05f)
                SetFacingRight(true);
            else if (velocity.x < -0.05f)
                SetFacingRight(false);
        }
        
        public void FlipTowards(Transform target)
        {
            if (target == null) return;
            if (!CanFlipNow()) return;
            
            // Only the horizontal offset matters; vertical distance to the target is ignored.
            float dir = target.position.x - transform.position.x;
            if (Mathf.Abs(dir) < deadZone) return;
            
            if (dir > 0.05f)
                SetFacingRight(true);
            else if (dir < -0.05f)
                SetFacingRight(false);
        }
        
        /// <summary>
        /// Skips the cooldown and dead zone but still honours pushback. It turns through
        /// ForceSetFacingRight, so the cooldown does not apply.
        /// </summary>
        public void ForceFlipTowards(Transform target)
        {
            if (target == null) return;
            if (pushBack != null && pushBack.IsPushing()) return;
            
            // There is no dead-zone test here, but offsets within ±0.05 still cause no turn.
            float dir = target.position.x - transform.position.x;
            
            if (dir > 0.05f)
                ForceSetFacingRight(true);
            else if (dir < -0.05f)
                ForceSetFacingRight(false);
        }

        public void SetFacingRight(bool facingRight)
        {
            // Returns before touching lastFlipTime, so asking for the current facing never
            // restarts the cooldown.
            if (isFacingRight == facingRight) return;
            if (!CanFlipNow()) return;
            
            isFacingRight = facingRight;
            currentDirection = facingRight ? 1 : -1;
            lastFlipTime = Time.time;
            
            // The whole rotation is replaced, so children turn with the enemy and any other
            // rotation on this transform is overwritten.
            transform.rotation = facingRight 
                ? Quaternion.identity 
                : Quaternion.Euler(0f, 180f, 0f);
        }
        
        public void ForceSetFacingRight(bool facingRight)
        {
            if (isFacingRight == facingRight) return;
            if (pushBack != null && pushBack.IsPushing()) return;
            
            isFacingRight = facingRight;
            currentDirection = facingRight ? 1 : -1;
            lastFlipTime = Time.time;
            
            transform.rotation = facingRight 
                ? Quaternion.identity 
                : Quaternion.Euler(0f, 180f, 0f);
        }

        public int GetDirection()
        {
            return currentDirection;
        }

        public bool IsFacingRight()
        {
            return isFacingRight;
        }
        
        public void ResetFlipper()
        {
            // Clearing the timestamp first means that, if no flip happens because it already faces
            // right, the next normal flip is not delayed.
            lastFlipTime = -999f;
            ForceSetFacingRight(true);
        }
        
        /// <summary>
        /// Same test as CanFlipNow, exposed for other components.
        /// </summary>
        public bool CanFlip()
        {
            if (pushBack != null && pushBack.IsPushing())
                return false;
            return (Time.time - lastFlipTime) >= flipCooldown;
        }
    }
}
