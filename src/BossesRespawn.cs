using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Resets a boss when the player respawns, unless it is defeated, and handles victory cleanup.
/// </summary>
public class BossesRespawn : MonoBehaviour, IRespawnableBoss
{
    // ─────────────────────────────────────────────
    // BOSS REFERENCES
    // ─────────────────────────────────────────────
    [Header("Boss refs")]
    [SerializeField] private BossCombat bossCombat;
    [SerializeField] private BossLvl1Behavior bossLvl1Behavior;
    [SerializeField] private MiniBossAnimBehavior miniBossAnimBehavior;
    [SerializeField] private Animator animator;
    [SerializeField] private Rigidbody2D rb;

    [SerializeField] private GameObject trigger;

    [SerializeField] private GameObject musicTrigger;

    [SerializeField] private FallingRockSpawner fallingRock;

    // ─────────────────────────────────────────────
    // VICTORY EVENT CONFIG
    //
    // victoryEvents_activate   → will be SET TO TRUE by ActivateEvents()
    // victoryEvents_deactivate → will be SET TO FALSE by ActivateEvents()
    // ─────────────────────────────────────────────
    [SerializeField] private List<GameObject> victoryEvents_activate;
    [SerializeField] private List<GameObject> victoryEvents_deactivate;

    // ─────────────────────────────────────────────
    // INITIAL STATE
    // ─────────────────────────────────────────────
    [Header("Initial state")]
    [SerializeField] private Transform spawnPoint;
    [SerializeField] private bool useSpawnPoint = true;

    private Vector3 startPosition;
    private Quaternion startRotation;

    // True if the boss has been defeated and must not respawn
    public bool IsDefeated { get; private set; }

    // ─────────────────────────────────────────────
    // LIFECYCLE
    // ─────────────────────────────────────────────

    private void Awake()
    {
        // Awake stores a fallback pose for when spawnPoint is missing; ResetBoss still reads
        // spawnPoint first.
        if (useSpawnPoint && spawnPoint != null)
        {
            startPosition = spawnPoint.position;
            startRotation = spawnPoint.rotation;
            Debug.Log($"[BossesRespawn] Using spawn point: {spawnPoint.name} at {startPosition}");
        }
        else
        {
            startPosition = transform.position;
            startRotation = transform.rotation;
            Debug.Log($"[BossesRespawn] Using current position: {startPosition}");
        }
    }

    // ─────────────────────────────────────────────
    // IRespawnableBoss INTERFACE
    // ─────────────────────────────────────────────

    /// <summary>Marks the boss as defeated and removes its triggers.</summary>
    public void MarkAsDefeated()
    {
        IsDefeated = true;
        DeactivateTriggers();
        Debug.Log($"[BossesRespawn] Boss marked as defeated on {gameObject.name}");
    }

    /// <summary>
    /// Deactivates and destroys the boss entry trigger and music trigger,
    /// and stops the boss music.
    /// </summary>
    public void DeactivateTriggers()
    {
        // The trigger object must have a MiniBossTrigger; its walls are removed first so the arena
        // does not stay closed once the trigger is destroyed.
        if (trigger != null)
        {
            var t = trigger.GetComponent<MiniBossTrigger>();
            t.DestroyWalls();
            t.enabled = false;
            Destroy(trigger);
            Debug.Log($"[BossesRespawn] Trigger deactivated on {gameObject.name}");
        }

        if (musicTrigger != null)
        {
            musicTrigger.GetComponent<BossMusicTrigger>().enabled = false;
            Destroy(musicTrigger);
            Debug.Log($"[BossesRespawn] Music trigger deactivated on {gameObject.name}");
        }

        MusicManager.Instance?.StopBossMusic();
    }

    /// <summary>
    /// Activates and deactivates the configured GameObjects after the boss is defeated.
    /// </summary>
    public void ActivateEvents()
    {
        if (victoryEvents_activate != null)
        {
            // List entries are not null checked, so every listed slot must be assigned.
            foreach (var obj in victoryEvents_activate)
                obj.SetActive(true);
        }

        if (victoryEvents_deactivate != null)
        {
            foreach (var obj in victoryEvents_deactivate)
                obj.SetActive(false);
        }
    }

    /// <summary>
    /// Resets the boss to its initial state.
    /// Skips reset if the boss is already defeated.
    /// </summary>
    public void ResetBoss()
    {
        // ── If the boss is defeated — do not respawn ──────────────

        if (IsDefeated)
        {
            Debug.Log($"[BossesRespawn] Boss {gameObject.name} is defeated — skipping respawn");
            return;
        }

        // ── If the boss is active — full reset ────────

        Debug.Log($"[BossesRespawn] Resetting boss {gameObject.name}");
        Debug.Log($"[BossesRespawn] Current position: {transform.position}");
        Debug.Log($"[BossesRespawn] Spawn position: {startPosition}");

        // Unlike DeactivateTriggers, this call has no null check on MusicManager.Instance.
        MusicManager.Instance.StopBossMusic();

        Debug.Log($"[BossesRespawn] FORCE RESET {gameObject.name}");

        // Stop physics
        if (rb != null)
        {
            rb.linearVelocity = Vector2.zero;
            rb.angularVelocity = 0f;
            // Simulation is off while the boss is moved, so physics cannot push it during
            // teleport; it is turned back on after placement.
            rb.simulated = false;
        }

        // Make sure object is active
        gameObject.SetActive(true);

        // 🔥 KILL ALL coroutines
        bossLvl1Behavior?.ForceStop();
        // Behaviors are stopped before the boss is moved, so no running coroutine moves it after
        // placement.
        miniBossAnimBehavior?.ForceStop();

        // Reset position FIRST
        if (spawnPoint != null)
        {
            transform.position = spawnPoint.position;
            transform.rotation = spawnPoint.rotation;
        }
        else
        {
            transform.position = startPosition;
            transform.rotation = startRotation;
        }

        // Re-enable physics
        if (rb != null)
            rb.simulated = true;

        // Reset boss logic (флаги + orb + behaviors)
        bossCombat.ResetBossState();

        // 🔥 stop falling rock FIRST
        if (fallingRock != null)
            fallingRock.StopRockPhase();

        // 🔥 CLEAN ANIMATOR
        animator.Rebind();
        // Rebind resets the Animator to its default state, and Update(0) applies that pose in the
        // same frame.
        animator.Update(0f);

        // Reset triggers
        if (trigger != null)
        {
            trigger.GetComponent<MiniBossTrigger>().ResetTrigger();
        }
        if (musicTrigger != null)
        {
            musicTrigger.GetComponent<BossMusicTrigger>().ResetMusicTrigger();
        }

        Debug.Log($"[BossesRespawn] New position: {transform.position}");
    }
}
