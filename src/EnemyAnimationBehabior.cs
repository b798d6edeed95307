/*
 * Keeps the enemy's moving, attacking and dead flags and mirrors them into Animator parameters,
 * skipping any parameter the attached controller does not have. Once PlayDeath sets the dead flag,
 * the moving, attacking and attack-finished calls stop changing anything until ResetDeathFlag
 * clears it, and IsInIdle reports false. The remaining public methods act on other objects: they
 * push or freeze the Rigidbody2D on enemyRoot, play the two particle systems, hide the enemy
 * object, or ask the EnemyBehaviorTry2 on enemyRoot to stop colliding with the player.
 */
using UnityEngine;

public class EnemyAnimationBehabior : MonoBehaviour
{
    private Animator animator;
    public GameObject enemy;
    private bool isMoving;
    private bool isAttacking;
    private bool isDead;

    [SerializeField] private ParticleSystem enemyDamageEff;
    [SerializeField] private ParticleSystem apearEff;

    [Header("Arc Settings")]
    [SerializeField] private bool isFlyingEnemy;
    [SerializeField] private float groundArcForceX = 3f;
    [SerializeField] private float groundArcForceY = 6f;
    [SerializeField] private GameObject enemyRoot;

    private void Awake()
    {
        animator = GetComponent<Animator>();
        // Starts in the walking state; isDead is still false here, so the call goes through.
        SetMoving(true);
    }

    // =========================
    // ARC ON GROUND DEATH
    // =========================
    public void ApplyGroundDeathArc()
    {
        // Flying enemies get no arc; only ground enemies are pushed.
        if (isFlyingEnemy)
            return;

        Rigidbody2D rb = enemyRoot.GetComponent<Rigidbody2D>();
        if (rb != null)
        {
            // Clears the current velocity so the impulse alone shapes the arc.
            rb.linearVelocity = Vector2.zero;

            GameObject player = GameObject.FindGameObjectWithTag("Player");
            float forceX = groundArcForceX;

            if (player != null)
            {
                // Pushes away from the player: with the enemy at x=2, the player at x=5 and
                // default forces, the impulse is (-3, 6). Without a player it always goes toward
                // positive x.
                forceX = transform.position.x < player.transform.position.x
                    ? -groundArcForceX
                    : groundArcForceX;
            }

            rb.AddForce(new Vector2(forceX, groundArcForceY), ForceMode2D.Impulse);

            Debug.Log($"[DeathAnimEvents] Ground death arc applied: ({forceX}, {groundArcForceY})");
        }
    }

    public void ResetRb()
    {
        // Stops physics simulation for the body entirely, so neither gravity nor the arc moves it
        // afterwards.
        enemyRoot.GetComponent<Rigidbody2D>().simulated = false;
    }

    // =========================
    // PUBLIC SETTERS
    // =========================
    public void SetMoving(bool value)
    {
        if (isDead) return;

        isMoving = value;
        SetAnimatorBoolSafe("IsMoving", isMoving);
    }

    // =========================
    // ATTACK CONTROL
    // =========================
    public void SetAttacking(bool value)
    {
        if (isDead) return;
        // Only a change of state passes, so repeated SetAttacking(true) calls fire AttackTrigger
        // once until the flag is cleared again.
        if (isAttacking == value) return;

        isAttacking = value;
        SetAnimatorBoolSafe("IsAttacking", isAttacking);

        if (isAttacking)
            SetAnimatorTriggerSafe("AttackTrigger");
    }

    // =========================
    // DEATH
    // =========================
    public void PlayDeath()
    {
        if (isDead) return;

        isDead = true;
        isMoving = false;
        isAttacking = false;

        SetAnimatorBoolSafe("IsMoving", false);
        SetAnimatorBoolSafe("IsAttacking", false);

        SetAnimatorTriggerSafe("Die");
    }

    // =========================
    // STATUS
    // =========================
    public bool IsInIdle()
    {
        if (isDead) return false;
        // With no Animator the enemy counts as idle.
        if (animator == null) return true;

        return animator.GetCurrentAnimatorStateInfo(0).IsName("Idle");
    }

    public bool IsAttacking() => isAttacking;
    public bool IsDead() => isDead;

    public void ResetDeathFlag()
    {
        isDead = false;
    }

    /// <summary>
    /// Clears the attacking flag without firing any trigger, which lets the next SetAttacking(true)
    /// go through.
    /// </summary>
    public void OnAttackFinished()
{
    if (isDead) return;

    isAttacking = false;
    SetAnimatorBoolSafe("IsAttacking", false);
}


    // =========================
    // SAFE ANIMATOR CALLS
    // =========================
    void SetAnimatorBoolSafe(string param, bool value)
    {
        if (animator == null) return;

        if (!HasParameter(param))
        {
            // параметра нет в данном аниматоре — просто молча пропускаем
            return;
        }

        animator.SetBool(param, value);
    }

    void SetAnimatorTriggerSafe(string param)
    {
        if (animator == null) return;

        if (!HasParameter(param))
        {
            return;
        }

        animator.SetTrigger(param);
    }

    /// <summary>
    /// Scans every parameter of the controller on each call; both callers check animator for null
    /// before reaching here.
    /// </summary>
    bool HasParameter(string paramName)
    {
        foreach (var p in animator.parameters)
        {
            if (p.name == paramName)
                return true;
        }
        return false;
    }
        public void DamageEffect()
    {
         if(enemyDamageEff != null)
            enemyDamageEff.Play();
    }

    public void EnemyInActive()
    {
        if (enemy != null)
        enemy.SetActive(false);
    }
    
    public void PlayApearEffect()
    {
        if(apearEff != null)
            apearEff.Play();
    }

    // =========================
    // COLLIDERS
    // =========================
    public void DisableColliders()
    {
        // Makes the enemy's colliders ignore player and player-weapon colliders; the colliders
        // themselves stay enabled.
        enemyRoot.GetComponent<EnemyBehaviorTry2>().DisablePlayerCollision();
    }
}
