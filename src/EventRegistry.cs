/*
 * Collects EventStateSaver instances in a static list as they register, ignoring repeats, so saved
 * events can be listed or found by EventID.
 */
using System.Collections.Generic;
using UnityEngine;

public static class EventRegistry
{
    private static List<EventStateSaver> allEvents = new List<EventStateSaver>();

    public static void Register(EventStateSaver eventSaver)
    {
        if (!allEvents.Contains(eventSaver))
        {
            allEvents.Add(eventSaver);
        }
    }

    public static void Unregister(EventStateSaver eventSaver)
    {
        allEvents.Remove(eventSaver);
    }

    public static List<EventStateSaver> GetAllEvents()
    {
        allEvents.RemoveAll(e => e == null);
        return allEvents;
    }

    public static EventStateSaver GetEventByID(string id)
    {
        allEvents.RemoveAll(e => e == null);
        // Returns null when no registered saver carries this ID. The earliest registration wins on
        // duplicate IDs.
        return allEvents.Find(e => e.EventID == id);
    }
}
