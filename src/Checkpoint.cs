/*
 * Stores this object's position as the player's respawn point whenever a Player-tagged collider
 * enters its trigger.
 */
using UnityEngine;

public class Checkpoint : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D other)
    {
        if(other.CompareTag("Player"))
        {

            PlayerRespawn.lastCheckPointPosition = transform.position;
        }
    }


}
