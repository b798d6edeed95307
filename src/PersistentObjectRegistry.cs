using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Registry global yang menyimpan semua instance PersistentObject aktif.
/// Dipakai oleh SaveDataCollector untuk cepat mengumpulkan objek yang sudah hancur.
/// </summary>
public static class PersistentObjectRegistry
{
    private static List<PersistentObject> allObjects = new List<PersistentObject>();

    public static void Register(PersistentObject obj)
    {
        // Linear check keeps duplicates out; Awake running twice adds once.
        if (!allObjects.Contains(obj))
            allObjects.Add(obj);
    }

    public static void Unregister(PersistentObject obj)
    {
        allObjects.Remove(obj);
    }

    public static List<PersistentObject> GetAllObjects()
    {
        // Returns a copy so callers can iterate while objects register or unregister.
        return new List<PersistentObject>(allObjects);
    }

    public static PersistentObject GetObjectByID(string id)
    {
        foreach (var obj in allObjects)
        {
            // Linear search returns the first match, so with duplicate IDs only the earliest
            // registered one is found.
            if (obj != null && obj.ObjectID == id)
                return obj;
        }
        return null;
    }
}
