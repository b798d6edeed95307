/*
 * Provides parameterless handlers that step through the Shapeless encounter: hiding spirits,
 * showing enemies, playing sounds and particle effects, showing a comment, and ending the event.
 * ReturnControlToPlayer sets the player camera's priority to 50, which is above the 20 that
 * ShapeLessFirstAppear gives the event camera when both point to the same cameras, and puts input
 * back in gameplay mode. EndEvent disables the collider, hides the animation object and tells an
 * EventStateSaver on this object, if there is one, that the event has happened. All references
 * except the EventStateSaver are used without null checks, so they must be assigned.
 */
using UnityEngine;
using Unity.Cinemachine;

public class ShapelessAnimEvents : MonoBehaviour
{
    [Header("Player")]
    [SerializeField] private InputReader inputReader;
    [SerializeField] private GameObject charlieComment;

    [Header("Camera")]
    [SerializeField] private CinemachineCamera playerCamera;
    [SerializeField] private CinemachineCamera eventCamera;

    [Header("Spirits")]
    [SerializeField] private GameObject littleSpirit1;
    [SerializeField] private GameObject littleSpirit2;

    [Header("Enemies")]
    [SerializeField] private GameObject flyong;
    [SerializeField] private GameObject gambler;
    
    [Header("Shapeless")]
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip evilGrin;
    [SerializeField] private GameObject shapeLessAnim;
    [SerializeField] private ParticleSystem shaplessEffect;
    [SerializeField] private ParticleSystem shaplessEffect2;
    [SerializeField] private Collider2D coll2D;

    public void RemoveSpirit()
    {
        littleSpirit1.SetActive(false);
        littleSpirit2.SetActive(false);

    }

    public void ActivateEnemies()
    {
        flyong.SetActive(true);
        gambler.SetActive(true);
    }

    public void ReturnControlToPlayer()
    {
        // Only the player camera's priority changes; the event camera keeps its value, so 50 must
        // stay above it for the view to return.
        playerCamera.Priority = 50;
        inputReader.EnableGameplay ();
    }


    public void EndEvent()
    {
        // Turning off the collider keeps the trigger on this object from firing again.
        coll2D.enabled = false;
        shapeLessAnim.SetActive(false);


        EventStateSaver saver = GetComponent<EventStateSaver>();
        Debug.Log($"[ShapelessAnimEvents] EventStateSaver found: {saver != null}");
        // The null-conditional call makes the save step optional when no EventStateSaver component
        // is present.
        GetComponent<EventStateSaver>()?.TriggerEvent();

    }

    public void playGrinSound()
    {
        audioSource.PlayOneShot(evilGrin);
    }

    public void PlayEff()
    {
        shaplessEffect.Play();
    }
    public void StopEff()
    {
        shaplessEffect.Stop();
    }

    public void PlayExtraEff()
    {
        shaplessEffect2.Play();
    }

    public void CharlieCom()
    {
        charlieComment.SetActive(true);
    }

}
