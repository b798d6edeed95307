/*
 * Spawns a random number of orb prefabs at a fixed spawn point.
 */
using UnityEngine;

public class OrbsSpawner : MonoBehaviour
{
    [SerializeField] private GameObject orbPrefab;
    [SerializeField] private Transform orbSpawnPosition;

    [SerializeField] private int minOrbs;
    [SerializeField] private int maxOrbs;

    private void SpawnOrbs()
    {
        // Integer Random.Range excludes the maximum, so minOrbs 2 and maxOrbs 5 give 2 to 4 orbs.
        int orbCount = Random.Range(minOrbs, maxOrbs);
        
        for (int i=0; i< orbCount; i++)
        {
            Instantiate(orbPrefab, orbSpawnPosition.position, Quaternion.identity);
        }
    }
}
