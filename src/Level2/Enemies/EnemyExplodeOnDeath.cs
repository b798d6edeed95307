/*
 * Turns an enemy's death into an explosion. The death handler fires the "Explode" animator trigger
 * and, when enabled, starts a coroutine that waits, then damages every enemy inside the radius in
 * nearest-first order with a short pause between hits. If a damaged enemy dies and carries this
 * component too, its own explosion follows, which makes the chain. Damage to the player is
 * separate: it comes from this object's trigger collider, and the hasDamagedPlayer flag limits it
 * to one hit until HandleDeath clears the flag. Start fills in missing references, and the
 * remaining public methods stop motion, play the sound and finally deactivate the enemy root.
 */
using UnityEngine;
using System.Collections;

namespace Level2.Enemies
{
    public class EnemyExplodeOnDeath : MonoBehaviour, IDeathHandler
    {
        [Header("Explosion")]
        [SerializeField] private int explosionDamage = 2;
        [SerializeField] private float explosionRadius = 5f;
        [SerializeField] private bool damageEnemies = true;
        /// <summary>
        /// Seconds between death and the overlap query that picks the enemies to damage.
        /// </summary>
        [SerializeField] private float enemyDamageDelay = 0.3f;
        /// <summary>
        /// Pause before each enemy after the first; with the defaults, three enemies are hit about
        /// 0.3, 0.45 and 0.6 seconds after death.
        /// </summary>
        [SerializeField] private float chainReactionDelay = 0.15f;
        
        [SerializeField] private GameObject playerBurnEffectPrefab;
        [SerializeField] private GameObject enemyBurnEffectPrefab;
        
        [SerializeField] private GameObject player;
        [SerializeField] private GameObject enemyRoot;
        
        private Rigidbody2D rb;
        
        [SerializeField] private Animator explode;
        
        [SerializeField] private AudioSource audioSource;
        [SerializeField] private AudioClip boomSound;
        
        [Header("Chain Reaction")]
        [SerializeField] private LayerMask enemyLayer;
        /// <summary>
        /// Set by the first DamagePlayer call and cleared by HandleDeath, so the player takes at
        /// most one hit per death.
        /// </summary>
        private bool hasDamagedPlayer = false;
        
        void Start()
        {
            // GetComponentInParent checks this object first and then its ancestors, so the
            // rigidbody may sit on the enemy root.
            rb = GetComponentInParent<Rigidbody2D>();
            
            if (player == null)
                player = GameObject.FindGameObjectWithTag("Player");
                
            if (enemyRoot == null)
                enemyRoot = transform.parent.gameObject;
        }
        
        // Called by EnemyHealth when the enemy dies
        public void HandleDeath()
        {
            Debug.Log($"[EnemyExplodeOnDeath] {gameObject.name} HandleDeath()");
            // Clearing the flag lets an enemy that died again, after ResetHealth, hurt the player
            // once more.
            hasDamagedPlayer = false;
            PlayExplode();
        }

        private void PlayExplode()
        {
            if (explode != null)
            {
                Debug.Log($"[EnemyExplodeOnDeath] PlayExplode triggered on {gameObject.name}");
                // The string must match a trigger parameter in the Animator controller.
                explode.SetTrigger("Explode");
            }
            else
            {
                Debug.LogError($"[EnemyExplodeOnDeath] Animator is NULL on {gameObject.name}!");
            }
            
            if (damageEnemies)
            {
                // The coroutine runs on this component, so deactivating the enemy root early stops
                // the chain partway through.
                StartCoroutine(DamageEnemiesWithDelay());
            }
        }
        
        // Handle collision using OnTriggerEnter2D
        void OnTriggerEnter2D(Collider2D other)
        {
            // Only the tag is checked, so any collider tagged Player that enters the trigger
            // counts.
            if (!other.CompareTag("Player")) return;
            
            Debug.Log($"[EnemyExplodeOnDeath] Player entered trigger on {gameObject.name}");
            DamagePlayer();
        }
        
        void DamagePlayer()
        {
            if (hasDamagedPlayer)
            {
                Debug.Log("[EnemyExplodeOnDeath] Player already damaged this explosion");
                return;
            }
            
            // The flag is set before the reference checks, so a missing player or PlayerStats
            // still uses up this death's one hit.
            hasDamagedPlayer = true;
            
            if (player == null)
            {
                Debug.LogError("[EnemyExplodeOnDeath] Player reference is NULL!");
                return;
            }
            
            PlayerStats playerStats = player.GetComponent<PlayerStats>();
            if (playerStats != null)
            {
                playerStats.Damage(explosionDamage);
                Debug.Log($"[EnemyExplodeOnDeath] Damaged player for {explosionDamage}");
            }
            else
            {
                Debug.LogError("[EnemyExplodeOnDeath] PlayerStats NOT FOUND on player!");
            }
            
            if (playerBurnEffectPrefab != null)
            {
                // The effect is parented to the player so it follows them, and its local position
                // is zeroed to centre it.
                GameObject burnEffect = Instantiate(playerBurnEffectPrefab, player.transform);
                burnEffect.transform.localPosition = Vector3.zero;
                ParticleSystem ps = burnEffect.GetComponent<ParticleSystem>();
                if (ps != null)
                {
                    ps.Play();
                    // Lifetime is emission duration plus the longest particle life; for example,
                    // duration 1 and start lifetime up to 1.5 gives 2.5 seconds.
                    Destroy(burnEffect, ps.main.duration + ps.main.startLifetime.constantMax);
                }
                else
                {
                    Destroy(burnEffect, 2f);
                }
            }
            
            Knockback playerKnockback = player.GetComponent<Knockback>();
            if (playerKnockback != null)
            {
                // Knockback is pushed away from the enemy root when it is known, and from this
                // object otherwise.
                Transform knockbackSource = enemyRoot != null ? enemyRoot.transform : transform;
                playerKnockback.ApplyKnockback(knockbackSource);
                Debug.Log($"[EnemyExplodeOnDeath] Knockback applied from {knockbackSource.name}");
            }
        }
        
        IEnumerator DamageEnemiesWithDelay()
        {
            // An empty mask ends the coroutine at once, without waiting.
            if (enemyLayer == 0)
            {
                Debug.LogWarning("[EnemyExplodeOnDeath] Enemy Layer не назначен!");
                yield break;
            }
            
            yield return new WaitForSeconds(enemyDamageDelay);
            
            // Targets are fixed at this moment; enemies that enter the radius during the chain
            // pauses are not added.
            Collider2D[] hits = Physics2D.OverlapCircleAll(transform.position, explosionRadius, enemyLayer);
            
            // Sort by distance for chain reaction effect
            System.Array.Sort(hits, (a, b) => 
                Vector2.Distance(transform.position, a.transform.position)
                .CompareTo(Vector2.Distance(transform.position, b.transform.position)));
            
            int damagedCount = 0;
            
            foreach (Collider2D hit in hits)
            {
                // Skips the exploding enemy's own colliders, but only those on this object or
                // exactly on the root.
                if (hit.gameObject == gameObject) continue;
                if (enemyRoot != null && hit.gameObject == enemyRoot) continue;
                
                EnemyHealth enemyHealth = hit.GetComponent<EnemyHealth>();
                // An enemy that is already dead is skipped and does not consume a chain pause.
                if (enemyHealth == null || enemyHealth.IsDead) continue;
                
                // Chain reaction: delay between each enemy
                if (damagedCount > 0)
                {
                    yield return new WaitForSeconds(chainReactionDelay);
                }
                
                EnemyKnockBack enemyKnockback = hit.GetComponent<EnemyKnockBack>();
                if (enemyKnockback != null)
                {
                    enemyKnockback.ApplyExplosionKnockback(transform.position);
                }
                
                PlayBurnEffect(enemyBurnEffectPrefab, hit.transform);
                // Passing false makes EnemyHealth skip its own player knockback; the explosion
                // knockback above is used instead.
                enemyHealth.TakeDamage(explosionDamage, false);
                damagedCount++;
            }
        }
        
        /// <summary>
        /// Spawns an effect as a child of the target and removes it after the same
        /// duration-plus-lifetime rule used for the player; a null prefab or target does nothing.
        /// </summary>
        void PlayBurnEffect(GameObject effectPrefab, Transform target)
        {
            if (effectPrefab == null || target == null) return;
            
            GameObject burnEffect = Instantiate(effectPrefab, target);
            burnEffect.transform.localPosition = Vector3.zero;
            ParticleSystem ps = burnEffect.GetComponent<ParticleSystem>();
            if (ps != null)
            {
                ps.Play();
                Destroy(burnEffect, ps.main.duration + ps.main.startLifetime.constantMax);
            }
            else
            {
                Destroy(burnEffect, 2f);
            }
        }
        
        // Prepare for explosion - stop dash/movement
        public void PrepareExplosion()
        {
            if (rb != null)
            {
                // Zeroes linear and angular velocity once; nothing happens if Start found no
                // rigidbody.
                rb.linearVelocity = Vector2.zero;
                rb.angularVelocity = 0f;
            }
        }
        
        // Play boom sound with pitch variation
        public void PlayBoomSound()
        {
            if (audioSource != null && boomSound != null)
            {
                // Pitch is randomised to between 0.85 and 1.15 and stays set on this AudioSource
                // for anything it plays later.
                audioSource.pitch = Random.Range(0.85f, 1.15f);
                audioSource.PlayOneShot(boomSound);
            }
        }
        
        public void DisableExplodeAnim()
        {
            Debug.Log($"[EnemyExplodeOnDeath] DisableExplodeAnim called on {gameObject.name}");
            if (explode != null)
            {
                // Clears a pending trigger so a reused enemy does not explode again straight away.
                explode.ResetTrigger("Explode");
            }
            if (enemyRoot != null)
            {
                // Deactivating the root hides the whole enemy and also stops any coroutine still
                // running under it.
                enemyRoot.SetActive(false);
            }
        }
        
        void OnDrawGizmosSelected()
        {
            Gizmos.color = Color.red;
            // Draws the explosion radius when the object is selected in the editor.
            Gizmos.DrawWireSphere(transform.position, explosionRadius);
            
            Gizmos.color = new Color(1f, 0f, 0f, 0.15f);
            Gizmos.DrawSphere(transform.position, explosionRadius);
        }
    }
}
