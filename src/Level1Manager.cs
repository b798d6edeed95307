/*
 * Holds level-wide resets. Awake snapshots every active EnemyRespawn and EnemyRespawnLevel2, and
 * RespawnAllEnemies resets both lists. DestroyAllCoins removes active objects tagged "coin".
 * Instance points to whichever manager woke last.
 */
using System.Collections.Generic;
using Level2.Enemies;
using UnityEngine;

public class Level1Manager : MonoBehaviour
{
    public static Level1Manager Instance;

    [Header("Coin Settings")]
    [SerializeField] private bool destroyCoinsOnSceneLoad = true;
    [SerializeField] private bool destroyCoinsOnRespawn = true;

    private List<GameObject> coinsToDestroy = new List<GameObject>();

    private EnemyRespawn[] enemies;
    private EnemyRespawnLevel2[] enemiesV2;

    private void Awake()
    {
        Instance = this;

        // Only enemies active at Awake are listed. Ones that deactivate later stay in the arrays
        // and are reactivated by their respawn call, but ones created or enabled afterwards are
        // never included.
        enemies = Object.FindObjectsByType<EnemyRespawn>(FindObjectsInactive.Exclude);
        enemiesV2 = Object.FindObjectsByType<EnemyRespawnLevel2>(FindObjectsInactive.Exclude);
    }
    
    public void DestroyAllCoins()
    {
        // Only active objects are returned, and the tag must be defined in the project or Unity
        // throws.
        GameObject[] coins = GameObject.FindGameObjectsWithTag("coin");
        
        if (coins.Length == 0)
        {
            Debug.Log("[Level1Manager] No coins found to destroy");
            return;
        }
        
        int destroyedCount = 0;
        foreach(GameObject coin in coins)
        {
            if (coin != null)
            {
                Object.Destroy(coin);
                destroyedCount++;
            }
        }
    }
    
    public void RespawnAllEnemies()
    {
        foreach (EnemyRespawn enemy in enemies)
        {
            if (enemy != null)
            {
                enemy.RespawnEnemy();
            }
        }
        foreach (var enemy in enemiesV2)
        {
            if (enemy != null)
                enemy.Respawn();
        }
    }
}
