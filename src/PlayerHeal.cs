/*
 * Channels healing while the heal input is held. Each tick spends mana and restores health until
 * the input is released, health is full, mana runs short or the player dies. Update polls the
 * input and starts or stops a single HealRoutine coroutine, whose handle marks whether a heal is
 * running. PlayerStats damage and death events, subscribed in Start according to the interrupt
 * flags, stop a running heal. They also open a short cooldown during which canHeal is false and no
 * new heal can start.
 */
using System.Collections;
using UnityEngine;

public class PlayerHeal : MonoBehaviour
{
    [Header("References")]
    [SerializeField] private InputReader inputReader;
    [SerializeField] private PlayerMana playerMana;
    [SerializeField] private PlayerStats playerStats;
    [SerializeField] private ParticleSystem healEff;

    [Header("Heal Settings")]
    [SerializeField] private int manaCostPerTick = 10;
    [SerializeField] private int healAmount = 1;        //Healed amount per healInterval
    [SerializeField] private float healInterval = 0.4f;       //Seconds between healing circles

    [Header("Interrupt Settings")]
    [SerializeField] private bool interruptOnDamage = true;
    [SerializeField] private bool interruptOnDeath = true;
    [SerializeField] private float interruptCooldown = 0.5f; //Time when cant start heal

    private Coroutine healRoutine;
    /// <summary>
    /// Built once in Start from healInterval, so changing healInterval later does not alter the
    /// tick spacing.
    /// </summary>
    private WaitForSeconds healWait;
    private bool canHeal = true; //Cheking if heal after interuption

    /// <summary>
    /// Kept so that a second interruption during the cooldown restarts the timer instead of running
    /// two cooldowns side by side.
    /// </summary>
    private Coroutine cooldownRoutine;

    private void Start()
    {
        healWait = new WaitForSeconds(healInterval);

        if (healEff != null)
            healEff.Stop();

        //Subscriptions to player action for interrupting heal
        if (playerStats != null)
        {
            if (interruptOnDamage)
                playerStats.OnDamageTaken += InterruptHeal;

            if (interruptOnDeath)
                playerStats.OnPlayerDeath += InterruptHeal;
        }
    }

    private void OnDestroy()
    {
        //For safety
        if (playerStats != null)
        {
            // Removing both handlers works even when a flag left one unsubscribed, since removing
            // a handler that was never added does nothing.
            playerStats.OnDamageTaken -= InterruptHeal;
            playerStats.OnPlayerDeath -= InterruptHeal;
        }

        StopHeal();
    }

    private void Update()
    {
        //Checking if button is pressed
        if (inputReader.HealHeld && canHeal)
        {
            // Called every frame while held. TryStartHeal returns early when a heal is already
            // running, so coroutines do not stack.
            TryStartHeal();
        }
        else if (!inputReader.HealHeld)
        {
            // Stopping on release here halts the heal on this frame instead of waiting for the
            // routine's own check after healWait.
            StopHeal();
        }
    }

    private void TryStartHeal()
    {
        //If heal is already going or cant start
        if (healRoutine != null) return;
        if (!canHeal) return;
        // These entry conditions are checked again on every tick inside HealRoutine, since mana,
        // health and death can change while it waits.
        if (playerMana.CurrentMana < manaCostPerTick) return;
        if (playerStats.currentHealth >= playerStats.maxHealth) return;
        if (playerStats.isDead) return;

        // StartCoroutine runs the routine up to its first yield immediately, so the first tick's
        // mana cost and heal happen on this frame.
        healRoutine = StartCoroutine(HealRoutine());
    }

    private void StopHeal()
    {
        if (healRoutine != null)
        {
            // StopCoroutine skips the cleanup after the routine's loop, so the effect is stopped
            // and the handle cleared here instead.
            StopCoroutine(healRoutine);
            healRoutine = null;

            if (healEff != null)
                healEff.Stop();
        }
    }

    
    //Interrupting by damage or death
    private void InterruptHeal()
    {
        // Damage taken while no heal is running does nothing here, so it opens no cooldown.
        if (healRoutine != null)
        {
            Debug.Log("Heal interrupted by damage/death!");
            StopHeal();

            //Coldown for interrupting
            if (cooldownRoutine != null)
                StopCoroutine(cooldownRoutine);

            cooldownRoutine = StartCoroutine(HealCooldown());
        }
    }

    private IEnumerator HealCooldown()
    {
        canHeal = false;
        // For example, with interruptCooldown 0.5, a hit at 10.0 s blocks new heals until 10.5 s.
        yield return new WaitForSeconds(interruptCooldown);
        canHeal = true;
        cooldownRoutine = null;
    }

    private IEnumerator HealRoutine()
    {
        while (true)
        {
            //Check if cant heal
            if (!canHeal)
            {
                Debug.Log("Heal stopped: interrupted");
                break;
            }

            //Checking if button is still pressed
            if (!inputReader.HealHeld)
            {
                Debug.Log("Heal stopped: button released");
                break;
            }

            //Checking if player is alive
            if (playerStats.isDead)
            {
                Debug.Log("Heal stopped: player died");
                break;
            }

            //Checking if hp is max
            if (playerStats.currentHealth >= playerStats.maxHealth)
            {
                Debug.Log("Heal completed: health full");
                break;
            }

            //Checking mana before healing
            if (playerMana.CurrentMana < manaCostPerTick)
            {
                Debug.Log("Heal stopped: no mana");
                break;
            }

            // A false result from SpendMana ends the heal before any health is given.
            if (!playerMana.SpendMana(manaCostPerTick))
            {
                Debug.Log("Heal stopped: mana spend failed");
                break;
            }

            //Clamping so hp wouldnt go over max value
            int healThisTick = Mathf.Min(healAmount, playerStats.maxHealth - playerStats.currentHealth);
            // For example, healAmount 3 with 9 of 10 health gives min(3, 1) = 1.
            playerStats.Heal(healThisTick);
            if (healEff != null)
                healEff.Play();

            // At the defaults, every 0.4 s 10 mana buys 1 health. Starting with 35 mana gives
            // three ticks (35, 25, 15, leaving 5) before the mana check ends the heal.
            yield return healWait;
        }

        //Stoping tarculation of healing
        if (healEff != null)
            healEff.Stop();

        // Clearing the handle after a normal exit lets TryStartHeal begin a new heal on a later
        // frame.
        healRoutine = null;
    }

    private void OnDisable()
    {
        // Disabling the component stops a running heal and its effect; the interrupt cooldown is
        // left as it is.
        StopHeal();
    }
}
