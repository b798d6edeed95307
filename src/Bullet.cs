/*
 * A projectile that aims at the player once, in Start, and turns to face that direction. It then
 * travels in a straight line in world space at speed units per second and destroys itself after 2
 * seconds. Touching any non-player trigger destroys it, while touching the player applies damage
 * and knockback.
 */
using UnityEngine;

public class Bullet : MonoBehaviour
{
    [Header("Settings")]
    [SerializeField] private float speed = 10f;
    [SerializeField] private int damage = 1;
    private Vector2 moveDirection;
    private PlayerStats playerStats;
    private Knockback playerKnockback;

    private void Start()
    {
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        
        if (player != null)
        {
            // If no Player exists, moveDirection stays zero and the bullet sits still until its 2
            // s timer ends.
            moveDirection = (player.transform.position - transform.position).normalized;

            float angle = Mathf.Atan2(moveDirection.y, moveDirection.x) * Mathf.Rad2Deg;
            transform.rotation = Quaternion.Euler(0f, 0f, angle);
        }
        playerKnockback = FindAnyObjectByType<Knockback>();
        playerStats = FindAnyObjectByType<PlayerStats>();
        Destroy(gameObject, 2f);
    }

    private void Update()
    {
        transform.Translate(moveDirection * speed * Time.deltaTime, Space.World);
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            if (playerStats != null)
            {
                playerStats.Damage(damage);
                Destroy(gameObject);
            }
            if (playerKnockback != null)
            {
                playerKnockback.ApplyKnockback(transform);
            }
        }
        else
        {
            Destroy(gameObject);
        }
    }
}
