/*
 * Gives an object health that hits reduce, with feedback on each hit: a shader flash, a randomly
 * pitched sound, particles and knockback. TakeDamage subtracts the damage, runs the feedback, then
 * calls EnemyDeath. EnemyDeath hands the death to an IDeathHandler on the same object once health
 * is at or below zero. Start sets health to maxHealth and caches the sprite material, knockback,
 * audio source and handler that TakeDamage then uses.
 */
using System.Collections;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.VFX;

public class DamageableObject : MonoBehaviour, IDamageable
{
    [Header("Enemy Settings")]
    private SpriteRenderer enemySprite;
    [SerializeField] public float enemyKnockBackDelay = 0.2f;
    public float currentHealth;
    public int maxHealth;

    private IDeathHandler deathHandler;

    [Header("Mana Settings")]
    public bool canRestoreMana = true;

    [Header("Эффекты")]
    public ParticleSystem damageEffect;
    public VisualEffect deathEffect;

    [ColorUsage(true, true)][SerializeField] private Color flashColor = Color.white;
    [SerializeField] private float flashTime = 0.25f;
    [SerializeField] AudioClip takeDamageSound;
    private AudioSource audioSource;
    private Material material;
    private Coroutine damageFlashCoroutine;

    [Header("Enemy Knockback Settings")]
    EnemyKnockBack enemyKnockBack;
    Vector2 lastPosition;


    public float CurrentHealth => currentHealth;

    private void Start()
    {
        deathHandler = GetComponent<IDeathHandler>();
        currentHealth = maxHealth;
        enemySprite = GetComponentInChildren<SpriteRenderer>();
        // Reading material gives this renderer its own material instance, so the flash tints only
        // this object.
        material = enemySprite.material;

        enemyKnockBack = GetComponent<EnemyKnockBack>();

        if (deathEffect != null)
        {
            deathEffect.enabled = false;
        }

        audioSource = GetComponent<AudioSource>();
    }

    public void TakeDamage(float damage)
    {
        currentHealth -= damage;

        CallDamageFlash();

        if (takeDamageSound != null)
        {
            // Pitch is picked between 0.8 and 1.5 on each hit, so repeated hits do not sound the
            // same.
            audioSource.pitch = Random.Range(0.8f, 1.5f);
            audioSource.PlayOneShot(takeDamageSound);
        }

        if (damageEffect != null)
        {
            damageEffect.Play();
        }

        if (enemyKnockBack != null)
        {
            enemyKnockBack.ApplyKnockback();
        }

        // The death check reads current health, so any hit that leaves health at or below zero
        // calls HandleDeath.
        EnemyDeath();
    }

    public void CallDamageFlash()
    {
        damageFlashCoroutine = StartCoroutine(DamageFlasher());
    }

    private IEnumerator DamageFlasher()
    {
        SetFlashColor();
        float currentFlashAmount = 0f;
        float elapsedTime = 0f;

        while (elapsedTime < flashTime)
        {
            elapsedTime += Time.deltaTime;

            // The flash amount falls linearly from 1 to 0 over flashTime. For example, with 0.25 s
            // and a 0.05 s frame, the first frame sets 0.8. Lerp clamps its factor, so the last
            // frame sets exactly 0.
            currentFlashAmount = Mathf.Lerp(1f, 0f, (elapsedTime / flashTime));
            SetFlashAmount(currentFlashAmount);
            yield return null;
        }
    }

    private void SetFlashColor()
    {
        // The sprite's shader must expose _FlashColor and _FlashAmount for the flash to show.
        material.SetColor("_FlashColor", flashColor);
    }

    private void SetFlashAmount(float amount)
    {
        if (material != null)
        {
            material.SetFloat("_FlashAmount", amount);
        }
    }

    public void EnemyDeath()
    {
        if (currentHealth <= 0)
        {
            if (damageEffect != null)
            {
                damageEffect.Play();
            }

            deathHandler?.HandleDeath();
        }
    }

}
