/*
 * Defines a spot that reacts to SniffController in one of two modes, chosen by whether
 * movingObject carries a MoveAlongPath. In path mode each sniff shows the object, restarts its
 * path and opens the pickup zone, repeating until PickupZone reports the item through
 * MarkItemFound. In reveal mode one sniff permanently shows objectToReveal. Its 2D trigger passes
 * this zone to the player's SniffController on entry and clears it on exit.
 */
using UnityEngine;

public class SniffZone : MonoBehaviour
{
    [Header("Moving Object (optional)")]
    [SerializeField] private GameObject movingObject; // G1 / G2 для подуv

    [Header("Reveal Object (optional)")]
    [SerializeField] private GameObject objectToReveal;

    [Header("Pickup Zone")]
    [SerializeField] private GameObject pickupZone;

    [Header("Effects")]
    [SerializeField] private ParticleSystem revealEffect;
    [SerializeField] private ParticleSystem repeatEffect;

    [SerializeField] private GameObject nose;

    private bool objectActivated = false;
    private bool itemFound = false;

    private MoveAlongPath mover;

    private void Awake()
    {
        if (movingObject != null)
        {
            mover = movingObject.GetComponent<MoveAlongPath>();
            // The moving object and pickup zone stay hidden until the first sniff.
            movingObject.SetActive(false);
        }

        if (pickupZone != null)
            pickupZone.SetActive(false);
    }

    public bool CanActivate()
    {
        // A movingObject without MoveAlongPath leaves mover null, so the zone falls back to reveal
        // mode.
        if (mover != null)
            return !itemFound;

        return objectToReveal != null && !objectActivated;
    }

    public void Activate()
    {
        if (!CanActivate()) return;

        //Condition for repeatable pickup zone
        if (mover != null)
        {
            movingObject.SetActive(true);
            // StartMoving restarts the path on each sniff, so sniffing again before pickup sends
            // the object back toward the first waypoint from where it is.
            mover.StartMoving();
            if (repeatEffect != null)
            {
                repeatEffect.Play();
            }

            //If nose was not set do nothing
            if (nose != null)
            {
                
                nose.GetComponent<Animator>().Play("nose_anim");
            }

            if (pickupZone != null)
                pickupZone.SetActive(true);
        }
        //Condition for simple sniff detection 
        else if (objectToReveal != null)
        {
            objectActivated = true;
            objectToReveal.SetActive(true);

            if (revealEffect != null)
                revealEffect.Play();
        }
    }

    public void MarkItemFound()
    {
        // Once this is set, CanActivate refuses further sniffs in path mode.
        itemFound = true;
        if (mover != null)
        {
            mover.ResetToStart();
            movingObject.SetActive(false);
        }

        if (pickupZone != null)
        {
            // The whole zone object is switched off only when a pickup zone is assigned.
            pickupZone.SetActive(false);
            //Turning off sniff zone
            gameObject.SetActive(false);
        }

        
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (!other.CompareTag("Player")) return;
        // Only a Player-tagged collider that has a SniffController on the same object takes part.
        other.GetComponent<SniffController>()?.EnterZone(this);
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (!other.CompareTag("Player")) return;
        other.GetComponent<SniffController>()?.ExitZone();
    }
}
