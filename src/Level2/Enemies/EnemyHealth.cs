/*
 * Tracks an enemy's health and runs its hit and death feedback. Each TakeDamage call plays the
 * flash, sound, particles and hurt animation, may apply knockback, then subtracts the damage. When
 * health reaches zero or below, the enemy is marked dead and time is slowed briefly. It then plays
 * the death feedback, raises OnDeath and calls every IDeathHandler cached in Awake. Further damage
 * is ignored until ResetHealth.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemyHealth : MonoBehaviour, IDamageable
    {
        [Header("Health")]
        public float maxHealth = 3f;
        /// <summary>
        /// Set to maxHealth in Start, so it reads 0 before Start runs.
        /// </summary>
        public float currentHealth;
        private EnemyKnockBack knockback;
        private FlyingEnemySuicideAttack suicideAttack;
        [SerializeField] private float deathStopDuration = 0.15f;
        private Animator enemyAnimator;
        private FlyingEnemyAttackAnimation attackAnimation;
        
        [Header("Effects")]
        [SerializeField] private ParticleSystem damageEffect;
        [SerializeField] private ParticleSystem deathEffect;
        
        [SerializeField] private AudioClip damageSound;
        [SerializeField] private AudioClip deathSound;
        [SerializeField] private AudioSource audioSource;
        
        public event System.Action OnDeath;
        private EnemyAnimation anim;
        
        [SerializeField] private EnemyDamageFlash damageFlash;

        public float CurrentHealth => currentHealth;
        /// <summary>
        /// Plain float division: a maxHealth of 0 yields infinity or NaN rather than an error.
        /// </summary>
        public float HealthPercent => currentHealth / maxHealth;
        public bool IsDead { get; private set; }

        // Death handlers found on this object and its children
        private IDeathHandler[] deathHandlers;

        private void Awake()
        {
            anim = GetComponent<EnemyAnimation>();
            damageFlash = GetComponent<EnemyDamageFlash>();
            knockback = GetComponent<EnemyKnockBack>();
            suicideAttack = GetComponent<FlyingEnemySuicideAttack>();
            attackAnimation = GetComponent<FlyingEnemyAttackAnimation>();
            // Cache death handlers
            deathHandlers = GetComponentsInChildren<IDeathHandler>();
        }
        
        private void Start()
        {
            currentHealth = maxHealth;
        }

        // Damage treated as coming from the player
        public void TakeDamage(float damage)
        {
            // The single-argument form counts as player damage, so knockback can apply.
            TakeDamage(damage, true);
        }

        public void TakeDamage(float damage, bool fromPlayer)
        {
            if (IsDead) return;

            damageFlash?.Flash();

            if (audioSource != null && damageSound != null)
            {
                audioSource.pitch = UnityEngine.Random.Range(0.85f, 1.15f);
                audioSource.PlayOneShot(damageSound);
            }

            PlayDamageEffect();
            // Requires an EnemyAnimation on this object; without one this line throws.
            anim.PlayHurt();

            // Knockback only from player
            if (fromPlayer)
            {
                // No player knockback while a suicide attack is in progress.
                if (suicideAttack == null || !suicideAttack.IsAttacking)
                {
                    knockback?.ApplyKnockback();
                }
            }

            // Health is not clamped; 1 health taking 2 damage leaves -1.
            currentHealth -= damage;

            if (currentHealth <= 0)
            {
                // IsDead is set before the death handlers run, so damage arriving from a chain
                // explosion they trigger returns at the top.
                IsDead = true;
                damageFlash?.Flash();
                PlayDamageEffect();
                // Timescale is global, so every object in the scene slows, not just this enemy.
                StartCoroutine(HitStop(deathStopDuration));

                if (audioSource != null && deathSound != null)
                {
                    audioSource.pitch = UnityEngine.Random.Range(0.85f, 1.15f);
                    audioSource.PlayOneShot(deathSound);
                }

                PlayDeathEff();
                
                if (attackAnimation != null)
                {
                    attackAnimation.ResetAttack();
                }

                // OnDeath subscribers run before the IDeathHandler components.
                OnDeath?.Invoke();

                foreach (var handler in deathHandlers)
                {
                    handler.HandleDeath();
                }
            }
        }

        private void PlayDamageEffect()
        {
            if (damageEffect != null)
            {
                damageEffect.Play();
            }
        }
        
        private System.Collections.IEnumerator HitStop(float delay)
        {
            Time.timeScale = 0.1f;
            // A realtime wait, so the slowed clock does not stretch the 0.15-second default; the
            // scale is then set to 1 regardless of its value before.
            yield return new WaitForSecondsRealtime(delay);
            Time.timeScale = 1f;
        }

        public void PlayDeathEff()
        {
            if (deathEffect != null)
            {
                deathEffect.Play();
            }
        }

        /// <summary>
        /// Restores only health and the dead flag; effects, animation and other components are left
        /// as they are.
        /// </summary>
        public void ResetHealth()
        {
            currentHealth = maxHealth;
            IsDead = false;
        }
    }
}
