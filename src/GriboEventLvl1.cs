/*
 * Hides an event object and two mushroom nodes at scene start, then on EnableGriboEvent hides the
 * gribo object, shows the event and both nodes, and sets unlocked on both MushroomNode components.
 */
using UnityEngine;

public class GriboEventLvl1 : MonoBehaviour
{
    [SerializeField] private GameObject griboEvent;
    [SerializeField] private GameObject gribo;
    
    public bool isMiniBossDefeated = false; // When player defeats miniboss

    [Header("Грибницы")]
    [SerializeField] private GameObject firstNode;
    [SerializeField] private MushroomNode firstNodeUnlock;
    [SerializeField] private GameObject secondNode;
    [SerializeField] private MushroomNode secondNodeUnlock;
    
    private void Start()
    {
        if (griboEvent != null)
        {
            griboEvent.SetActive(false);            
        }
        
        if (firstNode != null)
        {
            firstNode.SetActive(false);
        }
        
        if (secondNode != null)
        {
            secondNode.SetActive(false);
        }
    }
    public void EnableGriboEvent()
    {
        // The full null check only guards hiding gribo; the lines after it use the references
        // without checks.
        if (gribo != null && griboEvent != null &&
            firstNode != null && firstNodeUnlock != null &&
            secondNode != null && secondNodeUnlock != null)
        {
            gribo.SetActive(false);
        }
        
        griboEvent.SetActive(true);
        
        firstNode.SetActive(true);
        // Setting unlocked here means the player does not have to interact with these nodes first
        // to unlock them.
        firstNodeUnlock.unlocked = true;
        secondNode.SetActive(true);
        secondNodeUnlock.unlocked = true;
    }
}
