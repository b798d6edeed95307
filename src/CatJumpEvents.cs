/*
 * Public handlers for a scripted sequence, called from outside such as by animation events: they
 * play a meow clip and a hair particle burst, show a reaction object, record the event through
 * EventStateSaver, hide the event object and switch InputReader back to gameplay input.
 */
using Unity;
using UnityEngine;

public class CatJumpEvents : MonoBehaviour
{
    [SerializeField] private GameObject catFirstMeetEvent;
    [SerializeField] private InputReader inputReader;
    [SerializeField] private GameObject charlieReact;
    [SerializeField] private AudioClip meaw;
    [SerializeField] private ParticleSystem hair;

    private AudioSource audioSource;

    private void Start()
    {
        audioSource = GetComponent<AudioSource>();
        // The reaction object stays hidden until CharlieComment activates it.
        charlieReact.SetActive(false);
    }

    public void PlayMeawSound()
    {
        if (meaw!= null)
        {
            audioSource.PlayOneShot(meaw);
        }
    }

    public void ReturnControlToPlayer()
    {
        inputReader.EnableGameplay();
    }

    public void DisableFirsrMeetEvent()
    {
        var saver = GetComponent<EventStateSaver>();
        Debug.Log($"[ShapelessAnimEvents] EventStateSaver found: {saver != null}");
        // The null-conditional call skips saving when no EventStateSaver is attached, but the
        // event object is still deactivated.
        GetComponent<EventStateSaver>()?.TriggerEvent();
        catFirstMeetEvent.SetActive(false);
    }

    public void HairBurst()
    {
        if (hair != null) {hair.Play();}
    }

    public void CharlieComment()
    {
        charlieReact.SetActive(true);
    }
}
