/*
 * Runs the boss's rock phase. StartRockPhase starts a loop that drops one rock prefab at a random
 * point inside the spawn area's bounds every spawnDelay seconds. StopRockPhase ends that loop and
 * destroys every active BossFallingRock in the scene. routine holds the running loop, so repeated
 * starts don't stack.
 */
using UnityEngine;
using System.Collections;

public class FallingRockSpawner : MonoBehaviour
{
    [Header("Spawn Area (BoxCollider2D)")]
    [SerializeField] private BoxCollider2D spawnArea;

    [Header("Rock")]
    [SerializeField] private GameObject rockPrefab;
    [SerializeField] private float spawnDelay = 1f;

    private Coroutine routine;

    public void StartRockPhase()
    {
        if (routine != null) return;
        routine = StartCoroutine(SpawnLoop());
    }

    public void StopRockPhase()
    {
        if (routine != null)
        {
            StopCoroutine(routine);
            routine = null;
        }

        ClearRocks();
    }


    private IEnumerator SpawnLoop()
    {
        while (true)
        {
            // The first rock appears immediately and then one per spawnDelay: with 1 s, rocks drop
            // at 0, 1 and 2 s.
            SpawnRock();
            yield return new WaitForSeconds(spawnDelay);
        }
    }

    private void SpawnRock()
    {
        if (spawnArea == null || rockPrefab == null)
        {
            Debug.LogError("SpawnArea or RockPrefab is not assigned!");
            return;
        }

        Bounds b = spawnArea.bounds;

        Vector2 spawnPos = new Vector2(
            Random.Range(b.min.x, b.max.x),
            Random.Range(b.min.y, b.max.y)
        );

        Instantiate(rockPrefab, spawnPos, Quaternion.identity);
    }

    private void ClearRocks()
    {
        // The search covers all active BossFallingRock objects in the scene, not only the ones
        // this spawner created.
        BossFallingRock[] rocks =
            FindObjectsByType<BossFallingRock>(FindObjectsInactive.Exclude);

        foreach (var r in rocks)
        {
            Destroy(r.gameObject);
        }
    }

    private void OnDrawGizmos()
    {
        if (spawnArea == null) return;

        Gizmos.color = Color.red;
        Gizmos.DrawWireCube(spawnArea.bounds.center, spawnArea.bounds.size);
    }
}
