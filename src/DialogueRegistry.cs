/*
 * Tracks every DialogTrigger that registers itself in one static list without duplicates, and
 * serves lookups of all triggers or of one by TriggerID.
 */
using System.Collections.Generic;
using UnityEngine;

public static class DialogueRegistry
{
    private static List<DialogTrigger> allTriggers = new List<DialogTrigger>();

    public static void Register(DialogTrigger trigger)
    {
        if (!allTriggers.Contains(trigger))
        {
            allTriggers.Add(trigger);
        }
    }

    public static void Unregister(DialogTrigger trigger)
    {
        allTriggers.Remove(trigger);
    }

    public static List<DialogTrigger> GetAllTriggers()
    {
        // Очищуємо null reference
        allTriggers.RemoveAll(t => t == null);
        return allTriggers;
    }

    public static DialogTrigger GetTriggerByID(string id)
    {
        allTriggers.RemoveAll(t => t == null);
        // Find returns null when no trigger has this ID. With duplicate IDs, the trigger
        // registered earliest is returned.
        return allTriggers.Find(t => t.TriggerID == id);
    }
}
