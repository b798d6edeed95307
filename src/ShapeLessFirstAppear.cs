/*
 * Starts a one-time scripted encounter when the player first enters this trigger. Start hides the
 * two enemies and the Shapeless animation object; on entry the animation is shown, input switches
 * to UI mode, and the event camera's priority is raised above the player camera's.
 */
using UnityEngine;
using Unity.Cinemachine;

public class ShapeLessFirstAppear : MonoBehaviour
{
    [Header("Player")]
    [SerializeField] private InputReader inputReader;

    [Header("Camera")]
    [SerializeField] private CinemachineCamera playerCamera;
    [SerializeField] private CinemachineCamera eventCamera;

    [Header("Enemies")]
    [SerializeField] private GameObject flyong;
    [SerializeField] private GameObject gambler;

    [Header("Shapeless")]
    [SerializeField] private GameObject shapeLessAnim;

    private bool eventStarted = false;

    private void Start()
    {
        flyong.SetActive(false);
        gambler.SetActive(false);
        shapeLessAnim.SetActive(false);

    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        // The flag makes the event run only once per scene load, even if the player re-enters the
        // trigger.
        if (eventStarted) return;
        if (!other.CompareTag("Player")) return;

        eventStarted = true;

        shapeLessAnim.SetActive(true);
        inputReader.EnableUI();
        ChangeCamPriority();


    }

    private void ChangeCamPriority()
    {
        playerCamera.Priority = 10;
        // Cinemachine shows the camera with the highest priority, so 20 over 10 hands the view to
        // the event camera.
        eventCamera.Priority = 20;

    }
    

}
