/*
 * Tracks souls deposited at altars and unlocks configured events once the total reaches each
 * event's threshold. AddSouls raises the total, queues every untriggered event whose threshold is
 * met in list order, and plays queued events one at a time, guarded by eventPlaying. Because
 * ActivateSoulEvent finishes each event at once, a single call drains the whole queue. A separate
 * rub orb event runs at most once and joins the same queue if another event is playing.
 * IsEventTriggered and MarkEventTriggered read and set triggered state by name, and marking hides
 * the event's object instead of showing it.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class SoulEvent
{
    public string eventName;

    [Header("Threshold")]
    public int threshold;

    [Header("Event Object")]
    public GameObject eventObject;

    [HideInInspector]
    public bool triggered = false;
}

public class SoulOrbEventsManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake with no duplicate check, so the last manager to wake becomes the instance.
    /// </summary>
    public static SoulOrbEventsManager Instance;

    [Header("Progress")]
    public int totalDepositedSouls = 0;

    [Header("Soul Events")]
    [SerializeField] private List<SoulEvent> soulEvents;

    [Header("Rub Orb Event")]
    [SerializeField] private GameObject rubAnimObject;

    private bool rubEventTriggered = false;

 
    private Queue<SoulEvent> pendingEvents = new Queue<SoulEvent>();
    private bool eventPlaying = false;

    private void Awake()
    {
        Instance = this;

        // deactivate all event objects
        foreach (var e in soulEvents)
        {
            if (e.eventObject != null)
                e.eventObject.SetActive(false);
        }

        // rubAnimObject is used here without a check, so it must be assigned.
        rubAnimObject.SetActive(false);
    }

    public List<SoulEvent> GetAllEvents() => soulEvents;

    public void AddSouls(int amount)
    {
        totalDepositedSouls += amount;
        Debug.Log("Total deposited souls: " + totalDepositedSouls);

        CheckEvents();
        TryPlayNextEvent();  
    }

    void CheckEvents()
    {
        foreach (SoulEvent e in soulEvents)
        {
            // With thresholds 10 and 25 and a total going from 0 to 30 in one deposit, both events
            // are queued in list order; the triggered flag stops them from being queued again.
            if (!e.triggered && totalDepositedSouls >= e.threshold)
            {
                e.triggered = true;
                pendingEvents.Enqueue(e);  
                Debug.Log("Queued: " + e.eventName);
            }
        }
    }

    void TryPlayNextEvent()
    {
        if (eventPlaying) return;           
        if (pendingEvents.Count <= 0) return;  

        SoulEvent evt = pendingEvents.Dequeue();
        eventPlaying = true;
        ActivateSoulEvent(evt);
    }

    void ActivateSoulEvent(SoulEvent soulEvent)
    {
        Debug.Log("ACTIVATING: " + soulEvent.eventName);

        if (soulEvent.eventObject != null)
            soulEvent.eventObject.SetActive(true);

       
        
        // Finishing straight after activation clears eventPlaying and starts the next queued event
        // in the same call.
        FinishCurrentEvent(); ;
    }

    public void FinishCurrentEvent()
    {
        eventPlaying = false;  
        TryPlayNextEvent();    
    }

    public void TriggerRubAltarEvent()
    {
        if (rubEventTriggered)
        {
            Debug.Log("RUB EVENT: Already triggered, skipping");
            return;
        }

        rubEventTriggered = true;

        if (eventPlaying)
        {
            Debug.Log("RUB EVENT: Another event is playing, queuing...");
            // The queued copy carries the rub animation object, so playing it later shows that
            // object just as the direct path does.
            SoulEvent rubEvent = new SoulEvent
            {
                eventName = "Rub Orb Event",
                eventObject = rubAnimObject,
                triggered = true
            };
            pendingEvents.Enqueue(rubEvent);
            return;
        }

        eventPlaying = true;
        Debug.Log("RUB EVENT ACTIVATED");
        if (rubAnimObject != null)
            rubAnimObject.SetActive(true);

        FinishCurrentEvent();;
    }

    public bool IsEventTriggered(string eventName)
    {
        foreach (var e in soulEvents)
        {
            if (e.eventName == eventName)
                return e.triggered;
        }

        // The rub name is checked only when no configured event has that name, because a list
        // match returns first.
        if (eventName == "Rub Orb Event")
            return rubEventTriggered;

        return false;
    }

    public void MarkEventTriggered(string eventName)
    {
        foreach (var e in soulEvents)
        {
            if (e.eventName == eventName)
            {
                e.triggered = true;
                if (e.eventObject != null)
                    e.eventObject.SetActive(false);
                return;
            }
        }

        // Marking the rub event sets its flag and hides its object without playing it, and later
        // TriggerRubAltarEvent calls are skipped.
        if (eventName == "Rub Orb Event")
        {
            rubEventTriggered = true;
            if (rubAnimObject != null)
                rubAnimObject.SetActive(false);
        }
    }
}
