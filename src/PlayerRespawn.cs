/*
 * Returns the player to the last checkpoint after death. It moves the player, restores health and
 * gameplay input, and resets the animator, sprite, death flags and Player–Enemy collisions. It
 * also hides Charlie and removes coins. The checkpoint position, its room bounds and hasCheckpoint
 * are static, so they carry across scene reloads. Before the move, the camera confiner is set to
 * the saved checkpoint's room if there is one, otherwise to the stored room bounds, otherwise to
 * the default.
 */
using Unity.Cinemachine;
using UnityEngine;

public class PlayerRespawn : MonoBehaviour
{
  private PlayerStats playerStats;
  private InputReader inputReader;
  [SerializeField] private SpriteRenderer spriteRenderer;
  [SerializeField] private Animator noraAnimator;
  [SerializeField] private Collider2D playerCol;
  [SerializeField] private GameObject Charlie;
  [SerializeField] private CinemachineCamera vcam;
  [SerializeField] private Collider2D defaultRoomBounds;
  [SerializeField] private HealthUI healthUI;

  public static bool hasCheckpoint { get; set; }
  public static Vector3 lastCheckPointPosition { get; set; }
  public static Collider2D lastRoomBounds { get; set; }

  private Vector3 sceneStartPosition;

  void Start()
  {
    playerStats = GetComponent<PlayerStats>();
    inputReader = GetComponent<InputReader>();
    
    // If hasCheckpoint is true but no position was ever stored, the zero vector is replaced by the
    // current position. Without a checkpoint, both values are overwritten just below anyway.
    if (lastCheckPointPosition == Vector3.zero)
    {
      lastCheckPointPosition = transform.position;
    }

    sceneStartPosition = transform.position;

    if (!hasCheckpoint)
    {
      lastCheckPointPosition = sceneStartPosition;
      lastRoomBounds = defaultRoomBounds;
    }
  }

  public void RespawnPlayer()
  {
    UpdateCameraConfiner();
    
    transform.position = lastCheckPointPosition;
    playerStats.RestoreFullHealth();
    inputReader.EnableGameplay();
    
    if (noraAnimator != null)
    {
      noraAnimator.Rebind();
    }
    spriteRenderer.enabled = true;

    // This re-enables collisions between the whole Player and Enemy layers, not only for this
    // object.
    Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Enemy"), false);

    Charlie.SetActive(false);

    playerStats.isDead = false;
    playerStats.isInvincible = false;
    playerStats.playerDeathEff.enabled = false;
    
    DestroyAllCoins();

  }
  
  private void DestroyAllCoins()
  {
    if (Level1Manager.Instance != null)
    {
      Level1Manager.Instance.DestroyAllCoins();
    }
    else
    {
      // Если Level1Manager нет, удаляем напрямую
      GameObject[] coins = GameObject.FindGameObjectsWithTag("coin");
      foreach(GameObject coin in coins)
      {
        if (coin != null)
          Destroy(coin);
      }
    }
  }
  
  private void UpdateCameraConfiner()
  {
    if (vcam == null) return;
    
    CinemachineConfiner2D confiner = vcam.GetComponent<CinemachineConfiner2D>();
    if (confiner == null) return;

    // A save file with a checkpoint ID takes priority over the static lastRoomBounds.
    if (SaveManager.Instance != null && SaveManager.Instance.HasSaveFile())
    {
      SaveData saveData = SaveManager.Instance.LoadGame();
      if (saveData != null && !string.IsNullOrEmpty(saveData.lastCheckpointID))
      {
        SafeArea foundCheckpoint = CheckpointRegistry.GetCheckpointByID(saveData.lastCheckpointID);
        
        if (foundCheckpoint != null && foundCheckpoint.RoomCollider != null)
        {
          confiner.BoundingShape2D = foundCheckpoint.RoomCollider;
          confiner.InvalidateBoundingShapeCache();
          Debug.Log($"[PlayerRespawn] Using checkpoint room from save: {foundCheckpoint.RoomCollider.name}");
          // This early return skips the disable-and-enable toggle below, which runs only for the
          // other two branches.
          return;
        }
      }
    }
    
    if (hasCheckpoint && lastRoomBounds != null)
    {
      confiner.BoundingShape2D = lastRoomBounds;
      Debug.Log($"[PlayerRespawn] Using lastRoomBounds: {lastRoomBounds.name}");
    }
    else if (defaultRoomBounds != null)
    {
      confiner.BoundingShape2D = defaultRoomBounds;
      Debug.Log($"[PlayerRespawn] Using default: {defaultRoomBounds.name}");
    }
    
    // Disabling and re-enabling the confiner runs its enable logic again with the new shape.
    confiner.InvalidateBoundingShapeCache();
    confiner.enabled = false;
    confiner.enabled = true;
  }
}
