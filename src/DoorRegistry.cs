/*
 * Holds the DoorOpener instances that registered themselves in a static, duplicate-free list, for
 * fetching all doors or one by DoorID.
 */
using System.Collections.Generic;
using UnityEngine;

public static class DoorRegistry
{
    private static List<DoorOpener> allDoors = new List<DoorOpener>();

    public static void Register(DoorOpener door)
    {
        if (!allDoors.Contains(door))
        {
            allDoors.Add(door);
        }
    }

    public static void Unregister(DoorOpener door)
    {
        allDoors.Remove(door);
    }

    public static List<DoorOpener> GetAllDoors()
    {
        // Чистка null reference
        allDoors.RemoveAll(d => d == null);
        return allDoors;
    }

    public static DoorOpener GetDoorByID(string id)
    {
        allDoors.RemoveAll(d => d == null);
        // Destroyed doors are purged first, so the match is a live door, or null if none has this
        // ID.
        return allDoors.Find(d => d.DoorID == id);
    }
}
