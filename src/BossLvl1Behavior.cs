/*
 * Moves the level-one boss. While isRolling is set, it slides horizontally toward the side the
 * player was on when StartRoll ran. Once the boss is awake, it flips the sprite every frame to
 * face the player. EndRoll also fires the animator's idle trigger, while ForceStop clears any
 * pending trigger and jumps straight to the idle state.
 */
using UnityEngine;

public class BossLvl1Behavior : MonoBehaviour
{
    public float rollSpeed = 1f;
    public float rotationSpeed = 10f;
    private float directionX;

    private bool isRolling;
    private Rigidbody2D rb;
    private Transform player;
    private SpriteRenderer bossSprite;
    private Animator anim;
    private Transform miniStonePose;
    [SerializeField] private MiniBossTrigger miniBossTrigger;
    private void Start()
    {
        anim = GetComponentInChildren<Animator>();
        rb = GetComponent<Rigidbody2D>();
        player = GameObject.FindGameObjectWithTag("Player").transform;
        bossSprite = GetComponentInChildren<SpriteRenderer>();
        miniStonePose = GetComponentInChildren<Transform>();
    }

    public void EnterIdle()
    {
        isRolling = false;
        rb.linearVelocity = Vector2.zero;
        rb.angularVelocity = 0f;
    }
    public void StartRoll()
    {
        isRolling = true;
        // The direction is fixed when the roll starts. Math.Sign returns -1, 0 or 1, and an exact
        // tie defaults to rolling right, so a roll never has zero direction.
        directionX = System.Math.Sign(player.position.x - transform.position.x);
        if (directionX == 0)
            directionX = 1f;
    }
    public void EndRoll()
    {
        anim.SetTrigger("idle");

        isRolling = false;
    }

    private void FixedUpdate()
    {
        if (!isRolling || player == null) return;

        if (isRolling)
        {
            // Moves rollSpeed units per second through MovePosition: at 1 unit/s with a 0.02 s
            // step, the boss advances 0.02 units per physics tick.
            Vector2 newPos = rb.position + Vector2.right * directionX * rollSpeed * Time.fixedDeltaTime;
            rb.MovePosition(newPos);
        }
        Debug.Log($"[BossLvl1Behavior] isRolling = {isRolling}");

    }

    private void Update()
    {
        if (miniBossTrigger.isBossSleeping) return;
        if (player.position.x > transform.position.x)
        {
            bossSprite.flipX = true;
        }
        else
        {
            bossSprite.flipX = false;
        }
    }

    public void ForceStop()
    {
        Debug.Log("[BossLvl1Behavior] ForceStop");
        isRolling = false;
        directionX = 0f;

        if (rb != null)
        {
            rb.linearVelocity = Vector2.zero;
            rb.angularVelocity = 0f;
        }

        if (anim != null)
        {
            anim.ResetTrigger("idle");
            anim.Play("boss_lvl1_idle", 0, 0f);
            // Update(0) applies the forced idle state immediately instead of waiting for the next
            // frame.
            anim.Update(0f);
        }
    }

}
