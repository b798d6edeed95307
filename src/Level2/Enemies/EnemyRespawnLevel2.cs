/*
 * Returns an enemy to the pose and state it had when it first woke, so the same object can be
 * reused. Awake records the starting transform and caches sibling and child components. Respawn
 * then reactivates the object and resets attack, chase, sprite, animator, health, physics,
 * colliders, knockback and suicide-attack state in a fixed order. It reaches private fields of
 * EnemyTriangleAttack and EnemyAnimation through reflection by name, so renaming those fields
 * silently skips their reset. Finally it resets every active FallingRock in the scene, not only
 * rocks tied to this enemy.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemyRespawnLevel2 : MonoBehaviour
    {
        /// <summary>
        /// Captured once in Awake, so Respawn always returns to the spawn point however far the
        /// enemy moved later.
        /// </summary>
        private Vector3 startPosition;
        private Quaternion startRotation;
        
        // Components
        private EnemyHealth health;
        private EnemyAnimation anim;
        private EnemyKnockBack knockback;
        private SpriteRenderer sprite;
        private Rigidbody2D rb;
        private Collider2D[] colliders;
        private EnemyTriangleAttack triangleAttack;
        private EnemyChasePlayer chase;
        private EnemyDamageFlash damageFlash;
        private Material originalMaterial;
        /// <summary>
        /// Saved in Awake so Respawn can undo any later change to the rigidbody's gravity.
        /// </summary>
        private float originalGravityScale;

        void Awake()
        {
            startPosition = transform.position;
            startRotation = transform.rotation;
            
            // Cache components
            health = GetComponent<EnemyHealth>();
            anim = GetComponent<EnemyAnimation>();
            knockback = GetComponent<EnemyKnockBack>();
            // Searched in children because the sprite may sit on a child object; the first one
            // found is used.
            sprite = GetComponentInChildren<SpriteRenderer>();
            rb = GetComponent<Rigidbody2D>();
            // Includes child colliders such as hitboxes, so step 8 can switch every one of them
            // back on.
            colliders = GetComponentsInChildren<Collider2D>();
            triangleAttack = GetComponent<EnemyTriangleAttack>();
            chase = GetComponent<EnemyChasePlayer>();
            damageFlash = GetComponent<EnemyDamageFlash>();
            
            if (rb != null)
                originalGravityScale = rb.gravityScale;
        }

        public void Respawn()
        {
            // IMPORTANT: Check if object still exists before respawning
            if (this == null || gameObject == null)
            {
                Debug.LogWarning("[EnemyRespawn] Cannot respawn - object is destroyed");
                return;
            }

            // CRITICAL: Activate GameObject FIRST before doing anything else
            gameObject.SetActive(true);

            // 1. Reset position and rotation
            transform.position = startPosition;
            transform.rotation = startRotation;
            
            // 2. Reset attack state using reflection
            if (triangleAttack != null)
            {
                // Fields are looked up by name among private instance fields; if a name no longer
                // matches, GetField returns null and that reset is skipped without error.
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                var isAttackingField = typeof(EnemyTriangleAttack).GetField("isAttacking", flags);
                var lastAttackTimeField = typeof(EnemyTriangleAttack).GetField("lastAttackTime", flags);
                
                if (isAttackingField != null)
                    isAttackingField.SetValue(triangleAttack, false);
                // -999 matches the field's starting value, so the cooldown check in
                // EnemyTriangleAttack passes on the first frame after respawn.
                if (lastAttackTimeField != null)
                    lastAttackTimeField.SetValue(triangleAttack, -999f);
            }
            
            // 3. Re-enable chase
            if (chase != null)
                chase.enabled = true;
            
            // 4. Reset sprite color and flash effects
            if (sprite != null)
            {
                sprite.color = Color.white;
                // Reading sprite.material gives this renderer its own material instance, so the
                // flash values below affect only this enemy.
                if (sprite.material != null)
                {
                    // Reset flash shader properties
                    sprite.material.SetFloat("_FlashAmount", 0f);
                    sprite.material.SetColor("_FlashColor", Color.white);
                }
            }
            
            // 4b. Reset damage flash effect component
            if (damageFlash != null)
            {
                damageFlash.ResetFlash();
            }
            
            // 5. Reset animation - completely clear all states
            if (anim != null)
            {
                var animator = anim.GetComponentInChildren<Animator>();
                if (animator != null)
                {
                    // Stop playback first
                    animator.StopPlayback();
                    
                    // Reset all parameters to default
                    foreach (var param in animator.parameters)
                    {
                        // Each parameter is set to the zero value of its type, so no bool or
                        // pending trigger from the previous life carries over.
                        if (param.type == AnimatorControllerParameterType.Bool)
                            animator.SetBool(param.name, false);
                        else if (param.type == AnimatorControllerParameterType.Trigger)
                            animator.ResetTrigger(param.name);
                        else if (param.type == AnimatorControllerParameterType.Float)
                            animator.SetFloat(param.name, 0f);
                        else if (param.type == AnimatorControllerParameterType.Int)
                            animator.SetInteger(param.name, 0);
                    }
                    
                    // Force rebind animator
                    animator.Rebind();
                    // Update with zero time applies the rebound state immediately without
                    // advancing the clip, so the Idle play below starts from a settled pose.
                    animator.Update(0f);
                    
                    // Force play Idle animation on layer 0
                    if (animator.HasState(0, Animator.StringToHash("Idle")))
                    {
                        // Played from normalized time 0, and only when a state named Idle exists
                        // on layer 0.
                        animator.Play("Idle", 0, 0f);
                    }
                }
                
                // Reset animation control flags
                anim.SetMoving(false);
                anim.SetAttacking(false);
                
                // Reset visual rotation
                var visualTransform = GetVisualTransform();
                // GetVisualTransform falls back to the root transform, in which case the whole
                // enemy's rotation is cleared.
                if (visualTransform != null)
                    visualTransform.rotation = Quaternion.identity;
            }
            
            // 6. Reset health BEFORE enabling physics
            if (health != null)
                health.ResetHealth();
            
            // 7. Reset physics AFTER health to ensure proper state
            if (rb != null)
            {
                // Simulation is switched back on in case it was turned off, and velocities are
                // zeroed so no motion from before carries into the new life.
                rb.simulated = true;
                rb.linearVelocity = Vector2.zero;
                // Replaces any constraints with rotation-only freezing, so position freezes set
                // earlier are removed.
                rb.constraints = RigidbodyConstraints2D.FreezeRotation;
                rb.angularVelocity = 0f;
                rb.gravityScale = originalGravityScale; // Restore original gravity
            }
            
            // 8. Re-enable all colliders
            foreach (var col in colliders)
            {
                if (col != null)
                    col.enabled = true;
            }
            
            // 9. Reset knockback
            if (knockback != null)
                knockback.ResetKnockback();
            
            // 10. Reset suicide enemy behavior
            var suicideAttack = GetComponent<FlyingEnemySuicideAttack>();
            if (suicideAttack != null)
            {
                suicideAttack.ResetAttack();
            }
            
            // 11. CRITICAL: Re-enable ALL MonoBehaviour components that might have been disabled
            var allComponents = GetComponents<MonoBehaviour>();
            // Enables every other MonoBehaviour on this GameObject whatever its previous state;
            // components on child objects are not touched.
            foreach (var comp in allComponents)
            {
                if (comp != null && comp != this) // Skip ourselves
                {
                    // Force enable all non-null components
                    comp.enabled = true;
                }
            }
            
            // 12. Reset all active falling rocks
            var allRocks = Object.FindObjectsByType<FallingRock>(FindObjectsInactive.Exclude, FindObjectsSortMode.None);
            // FindObjectsInactive.Exclude means rocks that are already inactive are not reset
            // here.
            foreach (var rock in allRocks)
            {
                rock.ResetRock();
            }
            
            Debug.Log($"[EnemyRespawn] {gameObject.name} fully respawned at {startPosition}");
        }

        /// <summary>
        /// Reads EnemyAnimation's private visualTransform field; returns the root transform when
        /// anim is null or the field is missing, and null if the field exists but holds nothing.
        /// </summary>
        private Transform GetVisualTransform()
        {
            if (anim != null)
            {
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                var visualField = typeof(EnemyAnimation).GetField("visualTransform", flags);
                if (visualField != null)
                    return visualField.GetValue(anim) as Transform;
            }
            return transform;
        }

        void OnDestroy()
        {
            // Clean up material if it was instantiated
            if (originalMaterial != null)
            {
                Destroy(originalMaterial);
            }
        }
    }
}
