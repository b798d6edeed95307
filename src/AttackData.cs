/*
 * Tunable damage, dash push and mana reward for one kind of player attack.
 */
using UnityEngine;

[System.Serializable]
public class AttackData
{
    [Header("Damage")]
    public float damage = 1f;

    [Header("Dash")]
    public float dashForce = 5f;
    public float dashDuration = 0.08f;

    [Header("Mana")]
    public int manaGain = 5;
}
