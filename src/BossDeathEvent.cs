/*
 * Calls EnableGriboEvent on the assigned GriboEventLvl1 whenever TriggerDeathEvent runs, and does
 * nothing if no event is assigned.
 */
using UnityEngine;

public class BossDeathEvent : MonoBehaviour
{
    [SerializeField] private GriboEventLvl1 eventToTrigger;

    public void TriggerDeathEvent()
    {
        if (eventToTrigger != null)
        {
            eventToTrigger.EnableGriboEvent();
        }
    }
}
