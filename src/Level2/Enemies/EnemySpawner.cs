/*
 * Keeps up to maxEnemiesAlive instances of one enemy prefab in the level, each placed at a
 * randomly chosen spawn point. With pooling, every respawnCheckInterval seconds it counts active
 * enemies and, when below the cap, reactivates the first inactive enemy in its list through
 * EnemyRespawnLevel2.Respawn or SetActive, instantiating only when no inactive one exists. Without
 * pooling, it instantiates on each spawnInterval tick instead. spawnedEnemies is the shared record
 * of everything spawned; destroyed entries are pruned before each timed check, and an enemy counts
 * as alive exactly when its own activeSelf is true.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemySpawner : MonoBehaviour
    {
        [Header("Spawn Settings")]
        [SerializeField] private GameObject enemyPrefab;
        [SerializeField] private Transform[] spawnPoints;
        /// <summary>
        /// Compared against active enemies only; inactive pooled ones do not use up a slot.
        /// </summary>
        [SerializeField] private int maxEnemiesAlive = 5;
        [SerializeField] private float spawnInterval = 3f;
        [SerializeField] private float firstSpawnDelay = 0f;
        [SerializeField] private bool spawnOnStart = true;

        [Header("Respawn Settings")]
        [SerializeField] private bool usePooling = true;
        /// <summary>
        /// With pooling this is the only pace of spawning, and spawnInterval and firstSpawnDelay
        /// are not used; at most one enemy is added per tick.
        /// </summary>
        [SerializeField] private float respawnCheckInterval = 1f;

        [Header("Debug")]
        [SerializeField] private bool showSpawnPoints = true;
        [SerializeField] private bool verboseLogging = true;

        /// <summary>
        /// Every enemy this spawner created, active or not; destroyed objects compare equal to null
        /// and are removed in TrySpawnEnemy.
        /// </summary>
        private List<GameObject> spawnedEnemies = new List<GameObject>();
        private float spawnTimer;
        private float respawnCheckTimer;

        private void Start()
        {
            if (spawnPoints == null || spawnPoints.Length == 0)
            {
                Debug.LogError("[EnemySpawner] No spawn points assigned!");
                return;
            }
            
            if (enemyPrefab == null)
            {
                Debug.LogError("[EnemySpawner] Enemy prefab is NULL!");
                return;
            }
            
            // spawnTimer counts up from this value toward spawnInterval, so with firstSpawnDelay 1
            // and spawnInterval 3 the first timed spawn comes 2 seconds after Start.
            spawnTimer = firstSpawnDelay;
            Debug.Log($"[EnemySpawner] Initialized. maxAlive={maxEnemiesAlive}, interval={spawnInterval}, pooling={usePooling}");
            
            if (spawnOnStart)
            {
                // The initial batch calls SpawnEnemy maxEnemiesAlive times without checking the
                // alive count.
                SpawnInitialEnemies();
            }
        }

        private void Update()
        {
            if (usePooling)
            {
                respawnCheckTimer += Time.deltaTime;
                // Example: interval 1 with 0.4 s frames reaches 1.2 on the third frame; the timer
                // goes back to 0, dropping the extra 0.2.
                if (respawnCheckTimer >= respawnCheckInterval)
                {
                    respawnCheckTimer = 0f;
                    if (verboseLogging) Debug.Log("[EnemySpawner] Respawn check tick...");
                    TrySpawnEnemy();
                }
            }
            else
            {
                spawnTimer += Time.deltaTime;
                if (spawnTimer >= spawnInterval)
                {
                    spawnTimer = 0f;
                    Debug.Log("[EnemySpawner] Spawn interval reached");
                    TrySpawnEnemy();
                }
            }
        }

        /// <summary>
        /// Alive means activeSelf, so an enemy under an inactive parent still counts as alive.
        /// </summary>
        private int GetAliveEnemyCount()
        {
            int count = 0;
            foreach (var enemy in spawnedEnemies)
            {
                if (enemy != null && enemy.activeSelf)
                {
                    count++;
                    if (verboseLogging) Debug.Log($"[EnemySpawner]   Alive: {enemy.name}");
                }
                else if (enemy != null)
                {
                    if (verboseLogging) Debug.Log($"[EnemySpawner]   Dead (inactive): {enemy.name}");
                }
                else
                {
                    if (verboseLogging) Debug.Log($"[EnemySpawner]   NULL reference in list (destroyed)");
                }
            }
            return count;
        }

        private void SpawnInitialEnemies()
        {
            Debug.Log($"[EnemySpawner] Spawning initial {maxEnemiesAlive} enemies...");
            for (int i = 0; i < maxEnemiesAlive; i++)
            {
                SpawnEnemy();
            }
        }

        private void TrySpawnEnemy()
        {
            Debug.Log("[EnemySpawner] TrySpawnEnemy() called");

            // Pruned first so that disabled below is list size minus alive with no destroyed
            // entries in it; e.g. 5 entries with 3 active give 2 disabled.
            spawnedEnemies.RemoveAll(e => e == null);

            int alive = GetAliveEnemyCount();
            int disabled = spawnedEnemies.Count - alive;
            Debug.Log($"[EnemySpawner] Alive: {alive}/{maxEnemiesAlive}, Disabled in pool: {disabled}, Total in list: {spawnedEnemies.Count}");

            // Only one enemy is spawned per check even when several are missing; with 2 of 5 alive
            // it takes three checks to refill.
            if (alive < maxEnemiesAlive)
            {
                Debug.Log($"[EnemySpawner] Need {maxEnemiesAlive - alive} more enemies, spawning...");
                SpawnEnemy();
            }
            else
            {
                Debug.Log($"[EnemySpawner] Max enemies reached ({alive}/{maxEnemiesAlive}), skipping spawn");
            }
        }

        private void SpawnEnemy()
        {
            if (enemyPrefab == null)
            {
                Debug.LogError("[EnemySpawner] enemyPrefab is NULL!");
                return;
            }
            
            if (spawnPoints.Length == 0)
            {
                Debug.LogError("[EnemySpawner] No spawn points!");
                return;
            }

            // Chosen before deciding between reuse and instantiation, so both paths use the same
            // point.
            Transform spawnPoint = GetRandomSpawnPoint();
            Debug.Log($"[EnemySpawner] Chosen spawn point: {spawnPoint.name} at {spawnPoint.position}");
            
            GameObject newEnemy;

            if (usePooling)
            {
                // A reused enemy is already in the list, so only newly instantiated ones are
                // added.
                newEnemy = FindDisabledEnemy();

                if (newEnemy != null)
                {
                    Debug.Log($"[EnemySpawner] Found disabled enemy: {newEnemy.name}, respawning...");
                    
                    // Without EnemyRespawnLevel2 the object is only reactivated, with no other
                    // reset.
                    var respawnComponent = newEnemy.GetComponent<EnemyRespawnLevel2>();
                    if (respawnComponent != null)
                    {
                        Debug.Log($"[EnemySpawner] Calling Respawn() on {newEnemy.name}");
                        respawnComponent.Respawn();
                    }
                    else
                    {
                        Debug.Log($"[EnemySpawner] No EnemyRespawnLevel2 component, using SetActive(true)");
                        newEnemy.SetActive(true);
                    }
                    
                    // Position and rotation are set after Respawn() (which returns the enemy to its
                    // first position), so the enemy reappears at the chosen point and not where it died.
                    newEnemy.transform.position = spawnPoint.position;
                    newEnemy.transform.rotation = spawnPoint.rotation;
                    
                    Debug.Log($"[EnemySpawner] Enemy {newEnemy.name} respawned. activeSelf={newEnemy.activeSelf}");
                }
                else
                {
                    Debug.Log($"[EnemySpawner] No disabled enemies found, instantiating new prefab");
                    newEnemy = Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
                    spawnedEnemies.Add(newEnemy);
                    Debug.Log($"[EnemySpawner] New enemy spawned: {newEnemy.name}, total in list: {spawnedEnemies.Count}");
                }
            }
            else
            {
                Debug.Log($"[EnemySpawner] Pooling disabled, instantiating new prefab");
                // Without pooling, inactive enemies are never reused and stay in the list,
                // counting toward neither the cap nor alive.
                newEnemy = Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
                spawnedEnemies.Add(newEnemy);
                Debug.Log($"[EnemySpawner] New enemy spawned: {newEnemy.name}, total in list: {spawnedEnemies.Count}");
            }
        }

        /// <summary>
        /// Returns the first inactive entry in list order, so the earliest-spawned inactive enemy
        /// is reused first; null entries are skipped here, not removed.
        /// </summary>
        private GameObject FindDisabledEnemy()
        {
            Debug.Log($"[EnemySpawner] Searching for disabled enemy in list ({spawnedEnemies.Count} total)...");
            
            for (int i = 0; i < spawnedEnemies.Count; i++)
            {
                var enemy = spawnedEnemies[i];
                if (enemy == null)
                {
                    Debug.Log($"[EnemySpawner]   [{i}] NULL - destroyed");
                    continue;
                }
                
                Debug.Log($"[EnemySpawner]   [{i}] {enemy.name}, active={enemy.activeSelf}");
                
                if (!enemy.activeSelf)
                {
                    Debug.Log($"[EnemySpawner] Found disabled enemy at index {i}: {enemy.name}");
                    return enemy;
                }
            }
            
            Debug.Log("[EnemySpawner] No disabled enemies found");
            return null;
        }

        private Transform GetRandomSpawnPoint()
        {
            // The int overload of Random.Range excludes the upper bound, so any index from 0 to
            // Length-1 can come up, and the same point may repeat.
            return spawnPoints[Random.Range(0, spawnPoints.Length)];
        }

        /// <summary>
        /// Checks the cap before each spawn and stops once it is reached; with cap 5, 3 alive and
        /// count 4, it spawns two, given each spawned enemy ends up active. Unlike TrySpawnEnemy,
        /// it does not prune destroyed entries first.
        /// </summary>
        public void SpawnWave(int count)
        {
            Debug.Log($"[EnemySpawner] SpawnWave({count}) called");
            for (int i = 0; i < count; i++)
            {
                if (GetAliveEnemyCount() >= maxEnemiesAlive)
                {
                    Debug.Log($"[EnemySpawner] Max enemies reached during wave spawn");
                    break;
                }
                SpawnEnemy();
            }
        }

        private void OnDrawGizmos()
        {
            if (!showSpawnPoints || spawnPoints == null) return;

            foreach (var spawnPoint in spawnPoints)
            {
                if (spawnPoint == null) continue;

                Gizmos.color = Color.green;
                Gizmos.DrawWireSphere(spawnPoint.position, 0.5f);
                // A translucent filled sphere drawn over the wire outline, both of radius 0.5.
                Gizmos.color = new Color(0, 1, 0, 0.3f);
                Gizmos.DrawSphere(spawnPoint.position, 0.5f);
            }
        }
    }
}
