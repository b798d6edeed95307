/*
 * Gives an area camera control while the player is inside this trigger: entering puts it above the
 * player camera, and leaving reverses the two values. Nothing changes unless both cameras are
 * assigned.
 */
using Unity.Cinemachine;
using UnityEngine;

public class SwitchCameraController : MonoBehaviour
{
    [SerializeField] private CinemachineCamera areaCamera;
    [SerializeField] private CinemachineCamera playerCamera;

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Player") && areaCamera != null && playerCamera != null)
        {
            areaCamera.Priority = 60;
            playerCamera.Priority = 20;
        }
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Player") && areaCamera != null && playerCamera != null)
        {
            areaCamera.Priority = 20;
            playerCamera.Priority = 60;
        }
    }
}
