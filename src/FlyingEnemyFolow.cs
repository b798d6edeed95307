/*
 * Moves toward the player while they are inside lineOfSight but outside shootingRange, and spawns
 * a bullet at bulletParent once they are within shootingRange and the cooldown has passed.
 * Movement sets the transform directly each frame.
 */
using UnityEngine;

public class FlyingEnemyFolow : MonoBehaviour
{
    public UnityEngine.GameObject bullet;
    public Transform bulletParent;
    private Transform player;

    public float speed = 2f;
    public float lineOfSight = 5f;
    public float shootingRange = 3f;
    private float nextFireTime;
    public float fireRate = 1f;
    void Start()
    {
         // Looked up once; if no player exists at Start, Update logs and returns every frame.
         player = GameObject.FindGameObjectWithTag("Player")?.transform;
    }

    void Update()
    {
       
        if (player == null)
            {
                 Debug.Log("Player not found in the scene.");
                return; // stop method if player is missing   
            }

        if (bullet == null)  return;
           float distance = Vector2.Distance(player.position, transform.position);

        // Beyond lineOfSight the enemy does nothing. Inside shootingRange it stops moving, even
        // while waiting on the cooldown.
        if (distance < lineOfSight && distance > shootingRange)
        {
            // Move towards the player until within shooting range
            transform.position = Vector2.MoveTowards(transform.position, player.position, speed * Time.deltaTime);
        }
        else if (distance <= shootingRange && Time.time >= nextFireTime)
        {
            // Fire a bullet towards the player
            Instantiate(bullet, bulletParent.position, Quaternion.identity);
            // fireRate is the gap in seconds between shots: with 1, a shot at time 4.2 allows the
            // next at 5.2.
            nextFireTime = Time.time + fireRate;
        }
    }

    void OnDrawGizmosSelected()
    {
        // Draw detection range
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(transform.position, lineOfSight);
        // Draw shooting range
        Gizmos.DrawWireSphere(transform.position, shootingRange);
    }
}
