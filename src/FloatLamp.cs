/*
 * Sets up a lamp and a guard. Start hides the lamp and puts the guard's Animator "state" integer
 * to 1. MovingGuard shows the lamp, sets state 2, waits guardDelay seconds, turns the guard 180
 * degrees around Y and sets state 1 again.
 */
using System.Collections;
using UnityEngine;

public class FloatLamp : MonoBehaviour
{
    [SerializeField] GameObject lamp;
    [SerializeField] GameObject guard;
    [SerializeField] Animator guardAnimator;

    public float guardDelay = 2f;

    private void Start()
    {
        lamp.SetActive(false);
        if (guardAnimator != null)
        {
            guardAnimator.SetInteger("state", 1);
        }
    }

    private IEnumerator MovingGuard()
    {
        lamp.SetActive(true);
        guardAnimator.SetInteger("state", 2);

        yield return new WaitForSeconds(guardDelay);

        // Turning 180 degrees around Y mirrors the guard so he faces the opposite way.
        guard.transform.Rotate(0f, 180f, 0f);

        guardAnimator.SetInteger("state", 1);
    }
}
