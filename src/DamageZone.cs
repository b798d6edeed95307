/*
 * Damages the player and any object tagged Enemy or Boss that touches this zone, through either
 * trigger or solid collision callbacks. Enter callbacks hit at once. Stay callbacks repeat the hit
 * only once damageCooldown seconds have passed since lastDamageTime, which every hit refreshes. A
 * player hit tints the sprite red briefly, teleports the player to respawnPoint if one is set, and
 * spawns a hit effect; enemy hits go through IDamageable. The isPlayerInside and isEnemyInside
 * flags decide when the looping spike effect may stop.
 */
using System.Collections;
using UnityEngine;

public class DamageZone : MonoBehaviour
{
    public int damageAmount = 1;
    public float damageCooldown = 0.5f;
    [Header("Damage Settings")]
    public Transform respawnPoint;

    [SerializeField] public PlayerStats playerStats;

    [SerializeField] private SpriteRenderer playerSpriteRenderer;

    [Header("Effects")]
    [SerializeField] private ParticleSystem spikeDamageEff;
    [SerializeField] private ParticleSystem enemyHitEffect; 

    private bool isPlayerInside = false;
    private bool isEnemyInside = false;
    /// <summary>
    /// Player and enemy hits share this timestamp, so damaging one restarts the cooldown for both.
    /// With a 0.5 s cooldown, an enemy hit at 3.0 s blocks a staying player until 3.5 s.
    /// </summary>
    private float lastDamageTime;

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            isPlayerInside = true;
            if (spikeDamageEff != null)
            {
                spikeDamageEff.Play();
            }
            // Entry ignores the cooldown, so a player who re-enters right after a hit is damaged
            // again at once.
            ApplyDamageToPlayer(other.gameObject);
        }
        else if (other.CompareTag("Enemy") || other.CompareTag("Boss"))
        {
            isEnemyInside = true;
            ApplyDamageToEnemy(other.gameObject);
        }
    }

    private void OnTriggerStay2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            isPlayerInside = true;
            // Example: with damageCooldown 0.5 and the last hit at 10.0, the next Stay hit lands
            // on the first physics step where Time.time reaches 10.5.
            if (Time.time - lastDamageTime >= damageCooldown)
            {
                ApplyDamageToPlayer(other.gameObject);
            }
        }
        else if (other.CompareTag("Enemy") || other.CompareTag("Boss"))
        {
            isEnemyInside = true;
            if (Time.time - lastDamageTime >= damageCooldown)
            {
                ApplyDamageToEnemy(other.gameObject);
            }
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            isPlayerInside = false;
            // The shared spike effect stops only when neither the player nor an enemy is still
            // inside.
            if (spikeDamageEff != null && !isEnemyInside)
            {
                spikeDamageEff.Stop();
            }
        }
        else if (other.CompareTag("Enemy") || other.CompareTag("Boss"))
        {
            isEnemyInside = false;
            if (spikeDamageEff != null && !isPlayerInside)
            {
                spikeDamageEff.Stop();
            }
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            ApplyDamageToPlayer(collision.gameObject);
        }
        else if (collision.gameObject.CompareTag("Enemy") || collision.gameObject.CompareTag("Boss"))
        {
            ApplyDamageToEnemy(collision.gameObject);
        }
    }

    private void OnCollisionStay2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            if (Time.time - lastDamageTime >= damageCooldown)
            {
                ApplyDamageToPlayer(collision.gameObject);
            }
        }
        else if (collision.gameObject.CompareTag("Enemy") || collision.gameObject.CompareTag("Boss"))
        {
            if (Time.time - lastDamageTime >= damageCooldown)
            {
                ApplyDamageToEnemy(collision.gameObject);
            }
        }
    }

    private void ApplyDamageToPlayer(GameObject player)
    {
        // The lookup runs only while nothing is cached. Once a PlayerStats is found, that same
        // component takes every later player hit, even from a different player object.
        if (playerStats == null)
        {
            playerStats = player.GetComponent<PlayerStats>();
            if (playerStats == null)
            {
                return;
            }
        }

        lastDamageTime = Time.time;
        playerStats.Damage(damageAmount);

        if (playerSpriteRenderer != null)
        {
            playerSpriteRenderer.color = Color.red;
            StartCoroutine(ResetPlayerColor());
        }

        if (respawnPoint != null)
        {
            // The teleport happens before the effect call, so the hit effect spawns at the respawn
            // point, not where the player was struck.
            player.transform.position = respawnPoint.position;
            Debug.Log($"[DamageZone] Player damaged and respawned at {respawnPoint.position}");
        }

        PlayHitEffect(player.transform.position);
    }

    private void ApplyDamageToEnemy(GameObject enemy)
    {
        lastDamageTime = Time.time;

        // Objects without IDamageable still restart the shared cooldown but take no damage and get
        // no effect.
        IDamageable damageable = enemy.GetComponent<IDamageable>();
        if (damageable != null)
        {
            damageable.TakeDamage(damageAmount);
            Debug.Log($"[DamageZone] Enemy damaged: {enemy.name}");
            PlayHitEffect(enemy.transform.position);
        }
    }


    private void PlayHitEffect(Vector3 position)
    {
        if (enemyHitEffect != null)
        {
            ParticleSystem effect = Instantiate(enemyHitEffect, position, Quaternion.identity);
            effect.Play();
            // Each spawned effect is its own copy, destroyed after its main duration, so
            // overlapping hits don't cut each other off.
            Destroy(effect.gameObject, effect.main.duration);
        }
    }

    private IEnumerator ResetPlayerColor()
    {
        yield return new WaitForSeconds(0.2f);
        if (playerSpriteRenderer != null)
        {
            playerSpriteRenderer.color = Color.white;
        }
    }

    /// <summary>
    /// Stops the spike effect and clears both presence flags, so a re-enabled zone starts with
    /// nobody counted inside.
    /// </summary>
    private void OnDisable()
    {
        if (spikeDamageEff != null)
        {
            spikeDamageEff.Stop();
        }
        isPlayerInside = false;
        isEnemyInside = false;
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = new Color(1f, 0f, 0f, 0.2f);

        Collider2D col = GetComponent<Collider2D>();
        if (col != null)
        {
            // Only box and circle colliders are drawn, both at the transform position using the
            // collider's size or radius.
            if (col is BoxCollider2D boxCol)
            {
                Gizmos.DrawCube(transform.position, boxCol.size);
            }
            else if (col is CircleCollider2D circleCol)
            {
                Gizmos.DrawWireSphere(transform.position, circleCol.radius);
            }
        }

        if (respawnPoint != null)
        {
            Gizmos.color = Color.green;
            Gizmos.DrawWireSphere(respawnPoint.position, 0.5f);
            Gizmos.DrawLine(transform.position, respawnPoint.position);
        }
    }
}
