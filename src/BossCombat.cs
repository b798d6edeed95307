/*
 * Holds the boss's health and runs its fight: contact damage to the player, taking hits with a
 * shader flash and a mana reward, a one-time switch into a second stage at half health, and death
 * handling. TakeDamage is the main entry point. It lowers health, then runs SecondStageTrigger and
 * BossDeath in that order, so one hit that takes a full boss from above half health to zero both
 * starts the rock phase and then stops it on death. isDead and the waking trigger's sleeping flag
 * decide whether damage is accepted. ResetBossState restores health and the stage flags only while
 * the boss is alive.
 */
using System.Collections;
using Unity.Cinemachine;
using UnityEngine;

public class BossCombat : MonoBehaviour, IDeathHandler, IDamageable
{
    #region BASIC
    public int bossDamage = 1;
    public int manaPerHit = 15;
    public int bossMaxHealth, currentBossHealth;
    private SpriteRenderer bossSprite;

    public Sprite secondStageSprite;
    #endregion
    #region SMTH. DAMAGEABLE
    [SerializeField] private PlayerStats playerStats;
    [SerializeField] private GameObject player;
    private Knockback playerKnockback;

    public ParticleSystem damageEffect2;
    #endregion
    #region IDK MECHANICS (2ND STAGE)
    public bool isSecondStage;
    [SerializeField] private Transform arenaCenter;
    [SerializeField] private Animator animator;
    [SerializeField] private Rigidbody2D rb;
    [SerializeField] private MiniBossTrigger wakingTrigger;
    [SerializeField] private FallingRockSpawner bossRockSpawner;
    public bool isInStageTransition;

    private PlayerMana playerMana;
    #endregion
    #region CAM
    [Header("Cameras")]
    [SerializeField] private CinemachineCamera playerCam;
    [SerializeField] private CinemachineCamera bossStage2Cam;
    #endregion
    #region Flash
    [Header("Flash")]
    [SerializeField] private Color flashColor = Color.white;
    [SerializeField] private float flashTime = 0.25f;
    private Coroutine damageFlashCoroutine;
    private Material material;
    #endregion
    #region MINIBOSS?
    public bool miniBoss;
    #endregion
    #region Music
    [SerializeField] private AudioClip bossMusic;
    #endregion
    public float CurrentHealth
    {
        get
        {
            return currentBossHealth;
        }
    }
    /// <summary>
    /// Reading .material gives the child renderer its own material instance, so the flash
    /// properties set later tint only this boss.
    /// </summary>
    private void Start()
    {
        currentBossHealth = bossMaxHealth;
        bossSprite = GetComponentInChildren<SpriteRenderer>();
        playerKnockback = FindAnyObjectByType<Knockback>();
        isSecondStage = false;
        isInStageTransition = false;
        playerMana = FindAnyObjectByType<PlayerMana>();
        material = bossSprite.material;
    }

    public void ActivateBoss()
    {
        MusicManager.Instance.StartBossMusic(bossMusic);
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        // Contact hurts the player only once the waking trigger reports the boss awake, so
        // wakingTrigger must be assigned.
        if (collision.gameObject.CompareTag("Player") && !wakingTrigger.isBossSleeping)
        {
            if (playerStats != null)
            {
                playerStats.Damage(bossDamage);
                Debug.Log("Камнедед наносит урон игроку" + playerStats.currentHealth);
                if (playerKnockback != null)
                {
                    playerKnockback.ApplyKnockback(transform);
                }
            }
            else
            {
                Debug.Log("Урона нет");
            }
        }
    }

    public void SecondStageTrigger()
    {
        // The threshold is half of max health as a double: with bossMaxHealth 25 the cutoff is
        // 12.5, so the stage starts at 12 or below. Mini bosses never enter it, and isSecondStage
        // limits it to once until ResetBossState clears the flag.
        if (currentBossHealth <= bossMaxHealth * 0.5 && !isSecondStage && !miniBoss)
        {
            // Velocity is zeroed and simulation is switched off before the boss snaps to the arena
            // center's x, keeping its own y and z, so physics cannot move it during the
            // transition.
            rb.linearVelocity = Vector2.zero;
            rb.simulated = false;
            transform.position = new Vector3(arenaCenter.position.x, transform.position.y, transform.position.z);
            Debug.Log("Переход во вторую фазу");
            isSecondStage = true;
            // The animator is fetched again from the children here, replacing the serialized
            // reference.
            animator = GetComponentInChildren<Animator>();
            animator.SetBool("isSecondStage", true);
            isInStageTransition = true;
            bossRockSpawner.StartRockPhase();

            return;
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Wall"))
        {
            GetComponent<EnemyKnockBack>().ApplyKnockback();
        }
    }



    /// <summary>
    /// Damage arrives as a float but health is an int, so it is rounded with banker's rounding: 2.5
    /// becomes 2 and 3.5 becomes 4.
    /// </summary>
    public void TakeDamage(float damage)
    {
        if (isDead) return;
        if (wakingTrigger.isBossSleeping) return;
        CallDamageFlash();

        currentBossHealth -= Mathf.RoundToInt(damage);
        Debug.Log("Текущие очки здоровья Камнедеда: " + currentBossHealth);

        // Every accepted hit grants manaPerHit mana, but only if a PlayerMana was found at Start.
        playerMana?.AddMana(manaPerHit);

        if (damageEffect2 != null)
        {
            damageEffect2.Play();
        }

        StartCoroutine(DamageEffReset());

        SecondStageTrigger();
        BossDeath();
    }


    public void CallDamageFlash()
    {
        damageFlashCoroutine = StartCoroutine(DamageFlasher());
    }

    /// <summary>
    /// Fades _FlashAmount linearly from 1 to about 0 over flashTime. For example, with 0.25 s and
    /// 0.05 s frames it sets roughly 0.8, 0.6, 0.4, 0.2 and 0. New hits start another fade without
    /// stopping the running one, so rapid hits drive the same material from several coroutines at
    /// once.
    /// </summary>
    IEnumerator DamageFlasher()
    {
        SetFlashColor();
        float currentFlashAmount = 0f;
        float elapsedTime = 0f;

        while (elapsedTime < flashTime)
        {
            elapsedTime += Time.deltaTime;
            currentFlashAmount = Mathf.Lerp(1f, 0f, (elapsedTime / flashTime));
            SetFlashAmount(currentFlashAmount);
            yield return null;
        }
    }

    private void SetFlashColor()
    {
        material.SetColor("_FlashColor", flashColor);
    }

    private void SetFlashAmount(float amount)
    {
        material.SetFloat("_FlashAmount", amount);
    }
    IEnumerator DamageEffReset()
    {
        yield return new WaitForSeconds(0.2f);
    }

    /// <summary>
    /// The higher Cinemachine priority becomes the live camera: 20 over 10 shows the stage-two
    /// camera, and EndStage2Camera's 40 over 0 hands control back to the player camera.
    /// </summary>
    public void StartStage2Camera()
    {
        bossStage2Cam.Priority = 20;
        playerCam.Priority = 10;
    }

    public void EndStage2Camera()
    {
        bossStage2Cam.Priority = 0;
        playerCam.Priority = 40;
    }

    /// <summary>
    /// The animator is reset only for full bosses, matching SecondStageTrigger, which never sets
    /// the stage bool on a mini boss.
    /// </summary>
    public void ResetBossState()
    {
        if (isDead) return;
        currentBossHealth = bossMaxHealth;
        isSecondStage = false;
        isInStageTransition = false;

        if (!miniBoss)
        {
            animator.SetBool("isSecondStage", false);
        }

        rb.simulated = true;
    }

    private bool isDead = false;

    public void HandleDeath()
    {
        BossDeath();
    }

    /// <summary>
    /// TakeDamage and HandleDeath both reach this method, and isDead makes the death sequence run
    /// only once. The sequence marks the boss defeated, stops the rock phase, fires the death
    /// animation, turns off player collisions, calls DestroyWalls, stops the music and saves the
    /// game.
    /// </summary>
    private void BossDeath()
    {
        if (isDead) return;
        if (currentBossHealth <= 0)
        {
            isDead = true;
            GetComponent<BossesRespawn>()?.MarkAsDefeated();
            if (bossRockSpawner != null)
            {
                bossRockSpawner.StopRockPhase();
            }
            animator.SetTrigger("death");
            // IgnoreLayerCollision changes a project-wide physics setting, so it stays in effect
            // after this boss is gone and applies to every object on these layers.
            Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Boss"), true);
            Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer("PlayerWeapon"), LayerMask.NameToLayer("Boss"), true);
            if (wakingTrigger != null)
            {
                wakingTrigger.DestroyWalls();
            }
            OnBossDeath();

            if (SaveManager.Instance != null)
            {
                SaveManager.Instance.SaveGame();
                Debug.Log("[BossCombat] Game saved after boss defeat");
            }
        }
    }

    public void OnBossDeath()
    {
        MusicManager.Instance.StopBossMusic();
    }
}
