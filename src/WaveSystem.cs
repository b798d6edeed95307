/*
 * Serializable data edited in the Inspector describing arena waves. Each wave lists its spawns in
 * order and waits delayBeforeWave once before the first spawn.
 */
using System;
using UnityEngine;

[Serializable]
public class WaveData
{
    public string waveName = "Wave 1";
    public SpawnData[] spawns;
    public float delayBeforeWave = 1f;
}

[Serializable]
public class SpawnData
{
    public Transform spawnPoint;
    public GameObject enemyPrefab;
    public GameObject spawnEffectPrefab;
    /// <summary>
    /// Waited before this entry's enemy or spawn effect appears.
    /// </summary>
    public float delay = 0.5f;
}
