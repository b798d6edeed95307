/*
 * Holds the unlock flag that gates the player's dive attack.
 */
using UnityEngine;

public class PlayerAbilities : MonoBehaviour
{
    public bool hasDiveAttack;
}
