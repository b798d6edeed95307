/*
 * Holds the player's health, a one-point temporary health buffer, invincibility and death state,
 * and broadcasts changes through events that listeners such as PlayerHeal use. Damage drains
 * temporary health before normal health. When not blocked by invincibility, it starts a
 * blink-and-invincibility window and, on reaching zero, runs the death path once. Heal,
 * AddMaxHealth, AddTemporaryHealth, RestoreFullHealth and ForceUpdateUI change or re-send the
 * values, raising OnHealthChanged with current, max and temporary health. The hit window and
 * ActivateInvincibility share the isInvincible flag and the Player layer collision settings.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.VFX;

public class PlayerStats : MonoBehaviour
{
    public static PlayerStats playerStatsInstance;

    [Header("Health")]
    public int maxHealth;
    public int currentHealth;
    [Header("Temporary Health")]
    public int temporaryHealth = 0;

    [Header("Sounds")]
    [SerializeField] private AudioClip takeDamageSound;
    [SerializeField] private AudioSource damageAudioSource;
    [SerializeField] private AudioClip deathSound;
    [SerializeField] private AudioSource deathAudioSource;

    [Header("Death")]
    public bool isDead = false;
    public VisualEffect playerDeathEff;

    public bool isInvincible = false;
    [Header("Others")]
    public SpriteRenderer playerSpriteRenderer;
    private InputReader inputReader;
    private Controller controller;
    [Header("Invincible parametrs")]
    public float invincibleTime = 0.5f;

    //Events
    public event System.Action<int, int, int> OnHealthChanged; // current, max, temp
    public event System.Action OnDamageTaken;                  //For healing
    public event System.Action OnPlayerDeath;
    public event System.Action OnMaxHealthReached;            //For healing

    private void Awake()
    {
        // Any inspector value of currentHealth is overwritten, so the player starts each Awake at
        // full health.
        currentHealth = maxHealth;
        // Both components are looked up on this same GameObject; playerDeath calls into them.
        inputReader = GetComponent<InputReader>();
        controller = GetComponent<Controller>();
        isDead = false;

        if (playerDeathEff != null)
            playerDeathEff.enabled = false;
    }

    public void Damage(int damageAmount)
    {
        // This also blocks all damage after death, since the hit window started by the killing
        // blow leaves isInvincible set.
        if (isInvincible) return; //Cant get damage while being invincible

        int remainingDamage = damageAmount;

        //First temporary health gets damage
        if (temporaryHealth > 0)
        {
            // For example, temporaryHealth 1 and damageAmount 3 leave temporaryHealth 0 and
            // remainingDamage 2, which then comes off currentHealth.
            int tempDamage = Mathf.Min(temporaryHealth, remainingDamage);
            temporaryHealth -= tempDamage;
            remainingDamage -= tempDamage;
        }

        //Second normal health gets damage
        if (remainingDamage > 0)
        {
            currentHealth -= remainingDamage;
        }

        if (GamepadVibration.Instance != null)
{
    GamepadVibration.Instance.Vibrate(0.3f, 0.7f, 0.15f);
}

        //Restriction so hp cant go below 0
        currentHealth = Mathf.Clamp(currentHealth, 0, maxHealth);

        //Sending message to listeners that damage was recieved
        OnDamageTaken?.Invoke();

        // Сповіщаємо слухачів про зміну здоров'я
        OnHealthChanged?.Invoke(currentHealth, maxHealth, temporaryHealth);

        Debug.Log("Игрок получил урон. Текущее здоровье: " + currentHealth);

        // A new window starts on every hit that passes the isInvincible check, including a
        // zero-damage one and the killing blow.
        StartCoroutine(InvincibilityCoroutine());

        // Перевіряємо смерть
        if (currentHealth <= 0 && !isDead)
        {
            // isDead is set before OnPlayerDeath is raised, so listeners and later calls see the
            // player as dead. On this hit the death sound plays instead of the hurt sound.
            isDead = true;
            if (deathAudioSource != null)
            {
                deathAudioSource.pitch = Random.Range(0.95f, 1.05f);
                deathAudioSource.PlayOneShot(deathSound);
            }
            OnPlayerDeath?.Invoke();
            playerDeath();
        }
        else if (damageAudioSource != null)
        {
            damageAudioSource.pitch = Random.Range(0.95f, 1.05f);
            damageAudioSource.PlayOneShot(takeDamageSound);
        }
    }

    public void ActivateInvincibility(float duration)
    {
        // Starts a coroutine on this component, so the object must be active when this is called.
        StartCoroutine(TemporaryInvincibility(duration));
    }

    private IEnumerator TemporaryInvincibility(float duration)
{
    // Unlike the hit window, this also stops collisions with the Boss layer for the whole
    // duration.
    isInvincible = true;
    
    // Отключаем коллизии с врагами
    Physics2D.IgnoreLayerCollision(
        LayerMask.NameToLayer("Player"), 
        LayerMask.NameToLayer("Enemy"), 
        true
    );
    
    // НОВОЕ: Отключаем коллизии с боссами
    Physics2D.IgnoreLayerCollision(
        LayerMask.NameToLayer("Player"), 
        LayerMask.NameToLayer("Boss"), 
        true
    );
    
    yield return new WaitForSeconds(duration);
    
    // If the player died in the meantime, invincibility and the ignored collisions are left in
    // place.
    if (!isDead)
    {
        isInvincible = false;
        Physics2D.IgnoreLayerCollision(
            LayerMask.NameToLayer("Player"), 
            LayerMask.NameToLayer("Enemy"), 
            false
        );
        Physics2D.IgnoreLayerCollision(
            LayerMask.NameToLayer("Player"), 
            LayerMask.NameToLayer("Boss"), 
            false
        );
    }
}

private IEnumerator InvincibilityCoroutine()
{
    // Only Enemy collisions are ignored during the blink; the end re-enables both the Enemy and
    // Boss layers.
    isInvincible = true;
    Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Enemy"), true);

    float elapsed = 0f;
    bool visible = true;
    while (elapsed < invincibleTime)
    {
        visible = !visible;
        playerSpriteRenderer.enabled = visible;
        // For example, invincibleTime 0.5 gives about five 0.1 s steps of toggling the sprite off
        // and on before it is forced visible.
        elapsed += 0.1f;
        yield return new WaitForSeconds(0.1f);
    }

    // Skipped on death, so a dead player keeps isInvincible set and Enemy collisions ignored, and
    // the sprite stays as the last toggle left it.
    if (!isDead)
    {
        playerSpriteRenderer.enabled = true;
        isInvincible = false;
        Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Enemy"), false);
        
        // НОВОЕ: Включаем обратно коллизии с боссами
        Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Boss"), false);
    }
}
    //Function for player death
    private void playerDeath()
    {
        if (playerDeathEff != null)
        {
            // The effect stays disabled from Awake until here, then receives the OnPlay event.
            playerDeathEff.enabled = true;
            playerDeathEff.SendEvent("OnPlay");
        }
        
        Debug.Log("Игрок погиб");

        // Switches input over to UI handling and hands the rest of the death sequence to the
        // Controller.
        inputReader.EnableUI();
        controller.PlayerDeath();
        
    }

    public IEnumerator ResetColor()
    {
        // Waits 0.1 s before restoring white, and runs only when a caller passes it to
        // StartCoroutine.
        yield return new WaitForSeconds(0.1f);
        playerSpriteRenderer.color = Color.white;
    }
    
    //Heal method
    public void Heal(int amount)
    {
        // Zero or negative amounts and full health exit before any event fires.
        if (amount <= 0) return;

        //Health wont overflow if it is too big thats why clamping
        //If currunt hp is max does nothing
        if (currentHealth >= maxHealth) return;

        int previousHealth = currentHealth;
        // For example, maxHealth 5, currentHealth 4 and amount 3 give 5, and then OnHealthChanged
        // and OnMaxHealthReached both fire.
        currentHealth = Mathf.Clamp(currentHealth + amount, 0, maxHealth);

        //Change UI and check max hp
        if (currentHealth != previousHealth)
        {
            OnHealthChanged?.Invoke(currentHealth, maxHealth, temporaryHealth);

            if (currentHealth >= maxHealth)
            {
                OnMaxHealthReached?.Invoke();
            }
        }
    }

    public void AddMaxHealth(int amount = 1)
    {
        // Raising the maximum also refills health to it: maxHealth 5 with amount 1 gives 6 of 6.
        maxHealth += amount;
        currentHealth = maxHealth;
        currentHealth = Mathf.Clamp(currentHealth, 0, maxHealth);
        OnHealthChanged?.Invoke(currentHealth, maxHealth, temporaryHealth);
    }

    public void AddTemporaryHealth(int amount)
    {
        // Temporary health is capped at one point. The call does nothing once any is held, and
        // from 0 an amount of 3 clamps to 1.
        if (temporaryHealth >= 1)
        {
            return;
        }
        temporaryHealth = Mathf.Clamp(temporaryHealth + amount, 0,1);
        OnHealthChanged?.Invoke(currentHealth, maxHealth, temporaryHealth);
    }

    //Method for teleporting to new scene
    public void ForceUpdateUI()
    {
        // Re-sends the stored values without changing them, so freshly loaded listeners can catch
        // up.
        OnHealthChanged?.Invoke(currentHealth, maxHealth, temporaryHealth);
        Debug.Log($"[PlayerStats] ForceUpdateUI: current={currentHealth}, max={maxHealth}, temp={temporaryHealth}");
    }
    //Restore full hp at boss encounter
    public void RestoreFullHealth()
    {
        // Refills health without raising OnMaxHealthReached and without touching isDead or
        // temporary health.
        currentHealth = maxHealth;
        OnHealthChanged?.Invoke(currentHealth, maxHealth, temporaryHealth);
    }
}
