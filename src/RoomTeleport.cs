/*
 * On player contact, moves the assigned player object to point2 and switches the camera confiner
 * to nextRoomCollider.
 */
using Unity.Cinemachine;
using UnityEngine;

public class RoomTeleport : MonoBehaviour
{
    [SerializeField] private Transform point2;
    [SerializeField] private GameObject player;
    [SerializeField] private Collider2D nextRoomCollider;
    
    public CinemachineCamera vcam;

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (!collision.CompareTag("Player"))
            return;
        
        if (collision.CompareTag("Player"))
        {
            player.transform.position = point2.transform.position;
            SetConfiner(nextRoomCollider);
        }

    }
    
    public void SetConfiner(Collider2D newBounds)
    {
      // vcam must carry a CinemachineConfiner2D. The confiner is fetched on every call and is not
      // null-checked.
      CinemachineConfiner2D confiner = vcam.GetComponent<CinemachineConfiner2D>();
      confiner.BoundingShape2D = newBounds;
      // Invalidating the cache makes the confiner rebuild its bounds from the new collider instead
      // of keeping the previous room's shape.
      confiner.InvalidateBoundingShapeCache();
    }
}
