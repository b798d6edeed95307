/*
 * Places spirits once at start. For each entry in spirits, count copies of its prefab go to
 * uniformly random points between minBounds and maxBounds, parented to this object.
 */
using UnityEngine;

[System.Serializable]
public class SpiritSpawnData
{
    public GameObject prefab;
    /// <summary>
    /// A count of zero or less spawns nothing for this entry.
    /// </summary>
    public int count = 1;
}
public class SpiritSpawner : MonoBehaviour
{
    [Header("Prefabs")]
    [SerializeField] private SpiritSpawnData[] spirits;

    [Header("Spawn Area")]
    [SerializeField] private Vector2 minBounds;  // левый нижний угол
    [SerializeField] private Vector2 maxBounds;  // правый верхний угол

    void Start()
    {
        SpawnSpirits();
    }

    void SpawnSpirits()
    {
        foreach (SpiritSpawnData spiritData in spirits)
        {
            // Entries without a prefab are skipped and the loop continues.
            if (spiritData.prefab == null)
                continue;

            for (int i = 0; i < spiritData.count; i++)
            {
                Vector2 randomPos = new Vector2(
                    Random.Range(minBounds.x, maxBounds.x),
                    Random.Range(minBounds.y, maxBounds.y)
                );

                // The position is in world space, and the parent only groups the spirits under
                // this transform.
                Instantiate(
                    spiritData.prefab,
                    randomPos,
                    Quaternion.identity,
                    transform
                );
            }
        }
    }

    void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.cyan;

        // This draws the rectangle that SpawnSpirits samples. For example, min (0,0) and max (4,2)
        // give center (2,1) and size 4x2.
        Vector3 center = new Vector3(
            (minBounds.x + maxBounds.x) / 2,
            (minBounds.y + maxBounds.y) / 2,
            0
        );

        Vector3 size = new Vector3(
            maxBounds.x - minBounds.x,
            maxBounds.y - minBounds.y,
            0
        );

        Gizmos.DrawWireCube(center, size);
    }
}
