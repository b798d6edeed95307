/*
 * Runs a locked-room arena: StartArena closes the doors and spawns each WaveData in order, and a
 * wave ends when every enemy that has an EnemyHealth has raised OnDeath. After the last wave it
 * opens the doors, spawns loot and marks the PersistentObject collected so later loads skip the
 * arena. Two shared flags, arenaActive and arenaCompleted, guard every entry point. The player's
 * death or a call to ResetArena tears down enemies and coroutines and rearms the trigger.
 */
using System.Collections.Generic;
using UnityEngine;
using Level2.Enemies;

public class ArenaController : MonoBehaviour
{
    [System.Serializable]
    public class Spawn
    {
        public Transform spawnPoint;
        public GameObject enemyPrefab;
        public float delay;
        public GameObject spawnEffectPrefab;
    }

    [Header("Waves")]
    [SerializeField] private WaveData[] waves;

    [Header("Doors")]
    [SerializeField] private GameObject blocks;
    [SerializeField] private Animator blockAnim;

    [Header("Persistence")]
    [SerializeField] private PersistentObject persistentObject;

    [Header("Player")]
    [SerializeField] private PlayerStats playerStats;

    [Header("Loot")]
    [SerializeField] private Transform lootSpawnPoint;
    [SerializeField] private GameObject lootPrefab;

    [Header("Other")]
    [SerializeField] private ArenaTrigger arenaTrigger;

    private int enemiesAlive;
    private bool arenaActive;
    private bool arenaCompleted;
    private bool waveInProgress;

    private int currentWaveIndex = -1;
    private List<GameObject> spawnedEnemies = new List<GameObject>();

    private void Start()
    {
        // Once the arena has been cleared in a saved game, it stays open and inert: StartArena and
        // ResetArena both return early.
        if (persistentObject != null && persistentObject.IsDestroyed)
        {
            arenaCompleted = true;
            if (blocks != null) blocks.SetActive(false);
            return;
        }

        if (blocks != null)
            blocks.SetActive(false);

        // The animator is looked up only when this arena can still run.
        if (blockAnim == null && blocks != null)
            blockAnim = blocks.GetComponentInChildren<Animator>();
    }

    private void OnEnable()
    {
        // Subscribing here and unsubscribing in OnDisable keeps exactly one handler attached while
        // the object is enabled.
        if (playerStats != null)
        {
            playerStats.OnPlayerDeath += OnPlayerDied;
        }
    }

    private void OnDisable()
    {
        if (playerStats != null)
        {
            playerStats.OnPlayerDeath -= OnPlayerDied;
        }
    }

    private void OnPlayerDied()
    {
        if (arenaActive && !arenaCompleted)
        {
            ResetArena();
        }
    }

    public void StartArena()
    {
        // While a run is active or after completion, calls are ignored, so repeated trigger
        // entries cannot stack wave coroutines.
        if (arenaActive || arenaCompleted) return;

        arenaActive = true;
        CloseDoors();
        StartNextWave();
    }

    private void StartNextWave()
    {
        // The index starts at -1, so the first call runs wave 0. With 3 waves, the fourth call
        // reaches index 3 and completes the arena. An empty array completes on the first call.
        currentWaveIndex++;

        if (currentWaveIndex >= waves.Length)
        {
            CompleteArena();
            return;
        }

        waveInProgress = true;
        StartCoroutine(SpawnWave(waves[currentWaveIndex]));
    }

    private System.Collections.IEnumerator SpawnWave(WaveData wave)
    {
        yield return new WaitForSeconds(wave.delayBeforeWave);

        int spawnedInWave = 0;
        foreach (var spawn in wave.spawns)
        {
            // Invalid entries are skipped without waiting their delay.
            if (spawn.spawnPoint == null || spawn.enemyPrefab == null)
                continue;

            yield return new WaitForSeconds(spawn.delay);

            if (spawn.spawnEffectPrefab != null)
            {
                GameObject effect = Instantiate(
                    spawn.spawnEffectPrefab,
                    spawn.spawnPoint.position,
                    Quaternion.identity
                );
                Destroy(effect, 1f);
                // This waits for the effect's lifetime, so each effect adds one second before its
                // enemy appears.
                yield return new WaitForSeconds(1f);
            }

            GameObject enemy = Instantiate(
                spawn.enemyPrefab,
                spawn.spawnPoint.position,
                Quaternion.identity
            );

            var health = enemy.GetComponentInChildren<EnemyHealth>();
            // Only enemies with EnemyHealth count toward clearing the wave. Others are still
            // tracked for cleanup but never block progress.
            if (health != null)
            {
                health.OnDeath += OnEnemyDied;
                enemiesAlive++;
                spawnedInWave++;
            }

            spawnedEnemies.Add(enemy);
        }

        waveInProgress = false;

        // OnEnemyDied defers while spawning, so if every countable enemy died mid-spawn, or none
        // were countable, the next wave is started from here.
        if (enemiesAlive <= 0)
        {
            StartCoroutine(NextWaveAfterDelay(0.5f));
        }
    }

    private void OnEnemyDied()
    {
        enemiesAlive--;

        // Deaths during spawning only lower the count. SpawnWave decides the advance once it
        // finishes.
        if (waveInProgress)
            return;

        if (enemiesAlive <= 0)
        {
            StartCoroutine(NextWaveAfterDelay(1f));
        }
    }

    private System.Collections.IEnumerator NextWaveAfterDelay(float delay)
    {
        yield return new WaitForSeconds(delay);
        StartNextWave();
    }

    private void CompleteArena()
    {
        arenaCompleted = true;
        arenaActive = false;
        OpenDoors();

        if (lootPrefab != null)
            Instantiate(lootPrefab, lootSpawnPoint.position, Quaternion.identity);

        if (persistentObject != null)
        {
            // The save follows the mark so the cleared state persists.
            persistentObject.MarkAsCollected();

            SaveManager.Instance?.SaveGame();
        }
    }

    private void CloseDoors()
    {
        if (blocks == null) return;
        blocks.SetActive(true);
        // Blocks are activated first so the close animation has a visible object to play on.
        blockAnim?.SetTrigger("close");
    }

    private void OpenDoors()
    {
        if (blocks == null) return;
        if (blockAnim != null)
        {
            blockAnim.SetTrigger("open");
            // Blocks are deactivated only after the one-second open animation has had time to
            // play.
            StartCoroutine(DisableBlocksAfterAnimation(1f));
        }
        else
        {
            blocks.SetActive(false);
        }
    }

    private System.Collections.IEnumerator DisableBlocksAfterAnimation(float delay)
    {
        yield return new WaitForSeconds(delay);
        if (blocks != null)
            blocks.SetActive(false);
    }

    public void ResetArena()
    {
        if (arenaCompleted) return;

        // This cancels pending spawns and next-wave timers. It runs before OpenDoors, so the
        // block-disable coroutine that OpenDoors starts survives.
        StopAllCoroutines();

        foreach (var enemy in spawnedEnemies)
        {
            if (enemy == null) continue;

            var health = enemy.GetComponentInChildren<EnemyHealth>();
            // Unsubscribing before Destroy keeps the destroyed enemies from decrementing the count
            // of a later run.
            if (health != null)
                health.OnDeath -= OnEnemyDied;

            Destroy(enemy);
        }
        spawnedEnemies.Clear();

        currentWaveIndex = -1;
        enemiesAlive = 0;
        arenaActive = false;
        waveInProgress = false;

        if (arenaTrigger != null)
        {
            // Clearing the trigger lets the player restart the arena by entering again.
            arenaTrigger.triggered = false;
        }

        OpenDoors();
    }

    private void OnDestroy()
    {
        // spawnedEnemies keeps every enemy since the last reset, so this detaches handlers from
        // all survivors of every wave.
        foreach (var enemy in spawnedEnemies)
        {
            if (enemy == null) continue;

            var health = enemy.GetComponentInChildren<EnemyHealth>();
            if (health != null)
                health.OnDeath -= OnEnemyDied;
        }
    }
}
