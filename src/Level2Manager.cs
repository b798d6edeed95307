/*
 * Keeps a static reference to the latest instance and, on request, calls Respawn on each enemy
 * respawner that was active when Awake ran.
 */
using UnityEngine;
using Level2.Enemies;

public class Level2Manager : MonoBehaviour
{
    public static Level2Manager Instance;

    private EnemyRespawnLevel2[] enemies;

    private void Awake()
    {
        Instance = this;
        enemies = FindObjectsByType<EnemyRespawnLevel2>(
            FindObjectsInactive.Exclude
        );
    }

    public void RespawnAllEnemies()
    {
        foreach (var enemy in enemies)
        {
            if (enemy != null)
                enemy.Respawn();
        }
    }
}
