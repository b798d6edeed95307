/*
 * Keeps a static list of SafeArea checkpoints that register themselves, skipping duplicates, and
 * lets other code fetch all of them or find one by CheckpointID.
 */
using System.Collections.Generic;
using UnityEngine;

public static class CheckpointRegistry
{
    private static List<SafeArea> allCheckpoints = new List<SafeArea>();

    public static void Register(SafeArea checkpoint)
    {
        if (!allCheckpoints.Contains(checkpoint))
        {
            allCheckpoints.Add(checkpoint);
        }
    }

    public static void Unregister(SafeArea checkpoint)
    {
        allCheckpoints.Remove(checkpoint);
    }

    public static List<SafeArea> GetAllCheckpoints()
    {
        // Unity's overloaded == makes destroyed objects compare equal to null, so this purge drops
        // checkpoints that were destroyed without unregistering. The caller receives the
        // registry's own list, not a copy.
        allCheckpoints.RemoveAll(c => c == null);
        return allCheckpoints;
    }

    public static SafeArea GetCheckpointByID(string id)
    {
        allCheckpoints.RemoveAll(c => c == null);
        return allCheckpoints.Find(c => c.CheckpointID == id);
    }
}
