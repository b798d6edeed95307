/*
 * Handles animation events for enemy death. It disables movement scripts, applies a death launch
 * for ground enemies or gravity and unfrozen rotation for flying ones, plays effects, and finally
 * asks the parent EnemyDeath to disable colliders and simulate physics before deactivating the
 * enemy root. The isFlyingEnemy flag selects which physics events take effect, so one script
 * serves both kinds of enemy.
 */
using UnityEngine;
using Level2.Enemies;

public class DeathAnimEvents : MonoBehaviour
{
    [Header("Effects")]
    [SerializeField] private ParticleSystem extraEff;
    [SerializeField] private Transform extraEffPos;
    [SerializeField] private ParticleSystem idleEff;

    [SerializeField] private GameObject enemyRoot;
    [SerializeField] private int gravityScale = 5;

    [SerializeField] private EnemyFlyingPatrol flyingPatrol;
    [SerializeField] private EnemyChasePlayer enemyChasePlayer;
    [SerializeField] private EnemyGroundPatrol enemyGroundPatrol;

    [Header("Death Arc - Ground Enemy")]
    [SerializeField] private float groundArcForceX = 3f;
    [SerializeField] private float groundArcForceY = 6f;

    [Header("Death Arc - Flying Enemy")]
    [SerializeField] private float flyingArcForce = 8f;
    [SerializeField] private float flyingArcHeight = 4f;
    [SerializeField] private float flyingArcDuration = 0.8f;



    public bool isFlyingEnemy = false;

    public void EnablePlayerCollisions()
    {
        EnemyDeath deathScript = GetComponentInParent<EnemyDeath>();
        // Forwards to EnemyDeath's own OnEnable method.
        deathScript.OnEnable();
    }

    public void DisablePlayerCollision()
    {
        EnemyDeath enemyDeath = GetComponentInParent<EnemyDeath>();
        if (enemyDeath != null)
        {
            enemyDeath.DisablePlayerCollision();
        }
    }

    /// <summary>
    /// For Ground Enemies death animation event
    /// </summary>
    public void ApplyGroundDeathArc()
    {
        if (isFlyingEnemy) return;

        Rigidbody2D rb = enemyRoot.GetComponent<Rigidbody2D>();
        if (rb == null) return;

        // Existing motion is cleared so the arc comes only from the impulse below.
        rb.linearVelocity = Vector2.zero;

        rb.constraints &= ~RigidbodyConstraints2D.FreezeRotation;

        // Direction opposite to the player
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        float forceDirX = groundArcForceX;

        if (player != null)
        {
            // launch in opposite direction of the player
            float awayFromPlayerX = transform.position.x - player.transform.position.x;
            // Example: with the enemy at x=5 and the player at x=2, the value is 3, giving an
            // impulse of (3, 6) with the defaults. An equal x also launches to the right.
            forceDirX = awayFromPlayerX >= 0f ? groundArcForceX : -groundArcForceX;
        }

        rb.AddForce(new Vector2(forceDirX, groundArcForceY), ForceMode2D.Impulse);

        Debug.Log($"[DeathAnimEvents] Ground death arc applied: ({forceDirX}, {groundArcForceY})");
    }

    /// <summary>
    /// Disable movement scripts when death animation starts
    /// </summary>
    public void DisableEnemyScripts()
    {
        // The flying patrol is disabled only for flying enemies. The chase and ground patrol
        // scripts are disabled for any enemy.
        if (flyingPatrol != null && isFlyingEnemy)
            flyingPatrol.enabled = false;

        if (enemyChasePlayer != null)
            enemyChasePlayer.enabled = false;

        if (enemyGroundPatrol != null)
            enemyGroundPatrol.enabled = false;
    }

    public void ChangeGravityScale()
    {
        if (isFlyingEnemy)
        {
            Rigidbody2D rb = enemyRoot.GetComponent<Rigidbody2D>();
            // Raising gravity makes a flying enemy fall once it dies.
            if (rb != null) rb.gravityScale = gravityScale;
        }
    }

    public void PlayIdleEff()
    {
        if (idleEff != null) idleEff.Play();
    }

    public void PlayExtraEff()
    {
        if (extraEff != null)
        {
            Instantiate(extraEff, extraEffPos.position, Quaternion.identity);
            extraEff.Play();
        }
        else
            Debug.LogWarning("[DeathAnimEvents] extraEff is null!");
    }

    // For Flying Enemies death animation event
    // ==========================================

    /// <summary>
    /// Unlock rotation for flying enemies
    /// </summary>
    public void ApplyFlyingDeathArc()
    {
        Rigidbody2D rb = enemyRoot.GetComponent<Rigidbody2D>();

        // Rotation is unfrozen so the body can tumble. Velocity is left as it is.
        rb.constraints &= ~RigidbodyConstraints2D.FreezeRotation;
    }

    /// <summary>
    /// Decreasing velocity over time 
    /// </summary>
    private System.Collections.IEnumerator FlyingArcCoroutine(Rigidbody2D rb)
    {
        float elapsed = 0f;
        Vector2 startVelocity = rb.linearVelocity;

        while (elapsed < flyingArcDuration)
        {
            elapsed += Time.deltaTime;
            // The multiplier runs from 1 down to 0.3. At the halfway point, t is 0.5 and the
            // multiplier is 0.65 of the starting velocity.
            float t = Mathf.Clamp01(elapsed / flyingArcDuration);

            // Decelerate velocity (ease out)
            float speedMult = 1f - t * 0.7f;
            rb.linearVelocity = startVelocity * speedMult;

            yield return null;
        }
    }

    public void EnemyDied()
    {
        EnemyDeath enemyDeath = GetComponentInParent<EnemyDeath>();

        // With no enemyRoot set, the colliders and physics are left unchanged as well.
        if (enemyRoot != null)
        {
            enemyDeath.DisableColliders();
            enemyDeath.SimulateRigidbody();

            // Despawn the enemy after it's animation completed
            enemyRoot.SetActive(false);
        }
    }
}
