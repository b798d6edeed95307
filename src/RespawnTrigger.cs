/*
 * Handles the player's respawn sequence. LetSphereInvinsible hides the player sprite and turns off
 * collisions between the Player layer and the Enemy and Boss layers. RespawnPlayer restores bosses
 * through a LevelBossRespawnManager found in the scene, then the enemies of whichever level
 * manager singleton exists, and only then moves the player through PlayerRespawn. A flag makes it
 * ignore repeat calls for one second.
 */
using UnityEngine;
using UnityEngine.InputSystem.XR;

public class RespawnTrigger : MonoBehaviour    
{
    [SerializeField] private SpriteRenderer playerSprite;
    [SerializeField] private Collider2D playerCol;
    [SerializeField] private PlayerRespawn respawn;
    
    private bool isRespawning = false;

    void Awake()
    {
        Debug.Log($"[RespawnTrigger] I am on object: {gameObject.name}");
    }

    public void LetSphereInvinsible()
    {
        if (playerSprite != null)
        {
            playerSprite.enabled = false;
            Debug.Log("PlayerSprite enabled = false!");
        }
        else
        {
            Debug.Log("PlayerSprite is null!");
        }

        if (playerCol != null)
        {
            // This changes the physics collision matrix for every object on these layers, not just
            // playerCol; playerCol is only tested for null.
            Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Enemy"), true);
            Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Boss"), true);
        }
        else
        {
            Debug.Log("Col is null!");
        }

        Debug.Log("Saved!");
    }

    public void RespawnPlayer()
    {
        // A call made while the flag is set is logged and dropped.
        if (isRespawning)
        {
            Debug.LogWarning("[RespawnTrigger] Already respawning! Ignoring.");
            return;
        }
        isRespawning = true;

        if (respawn != null)
        {
            // 1. Сначала возрождаем врагов и боссов
            Debug.Log("[RespawnTrigger] Respawning enemies...");
            
            // FindAnyObjectByType searches the scene on every respawn and returns any one instance
            // if there are several.
            LevelBossRespawnManager bossRespawnManager = FindAnyObjectByType<LevelBossRespawnManager>();
            if (bossRespawnManager != null)
            {
                bossRespawnManager.RespawnBosses();
                Debug.Log("[RespawnTrigger] Bosses respawned");
            }
            else
            {
                Debug.Log("[RespawnTrigger] LevelBossRespawnManager is NULL!");
            }

            // Level1 и Level2 одновременно не используются
            if (Level1Manager.Instance != null)
            {
                Level1Manager.Instance.RespawnAllEnemies();
                Debug.Log("[RespawnTrigger] Level1 enemies respawned");
            }
            else if (Level2Manager.Instance != null)
            {
                Level2Manager.Instance.RespawnAllEnemies();
                Debug.Log("[RespawnTrigger] Level2 enemies respawned");
            }
            else
            {
                Debug.LogError("[RespawnTrigger] LevelManager.Instance is NULL!");
            }
            
            // 2. Потом телепортируем игрока
            Debug.Log("[RespawnTrigger] Respawning player...");
            respawn.RespawnPlayer();
        }
        else
        {
            Debug.LogError("[RespawnTrigger] respawn reference is NULL!");
        }
        
        // The flag clears one second later on every path, even when respawn is null, so the guard
        // is timed rather than tied to the respawn finishing.
        Invoke(nameof(ResetRespawnFlag), 1f);
    }
    
    private void ResetRespawnFlag()
    {
        isRespawning = false;
    }
}
