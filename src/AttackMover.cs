/*
 * Pushes the body sideways in the facing direction for a set time while movement is locked, then
 * zeroes horizontal speed and gives control back.
 */
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(Rigidbody2D))]
public class AttackMover : MonoBehaviour
{
    private Rigidbody2D rb;
    private Controller controller;

    private Coroutine currentDash;

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
        controller = GetComponent<Controller>();
    }

    public void StartDash(float force, float duration)
    {
        // A new dash cancels the running one, so the newer coroutine decides when control returns.
        if (currentDash != null) 
            StopCoroutine(currentDash);

        currentDash = StartCoroutine(DashCoroutine(force, duration));
    }

    private IEnumerator DashCoroutine(float force, float duration)
    {
        controller.canMove = false;

        float dir = controller.FacingRight ? 1f : -1f;

        // Vertical speed is kept, so a dash in the air keeps the current rise or fall.
        float targetY = rb.linearVelocity.y;

        rb.linearVelocity = new Vector2(dir * force, targetY);

        yield return new WaitForSeconds(duration);

        rb.linearVelocity = new Vector2(0, rb.linearVelocity.y);
        controller.canMove = true;

        currentDash = null;
    }
}
