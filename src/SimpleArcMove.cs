/*
 * Moves the object along a parabolic arc from startPos to endPos, advancing a 0..1 progress value
 * t in Update. The ArcMove overloads set the endpoints and start the motion. When t reaches 1 the
 * move ends, and with autoReset a coroutine snaps the object back to startPos after resetDelay.
 * Gizmos preview the same curve in edit mode.
 */
using System.Collections;
using UnityEngine;

public class SimpleArcMove : MonoBehaviour
{
    [Header("Настройки движения")]
    [SerializeField] private float height = 2f;
    [SerializeField] private float speed = 2f;
    [Header("Настройки анимации")]
    [SerializeField] private bool autoReset = false;
    [SerializeField] private float resetDelay = 0.5f;

    [SerializeField] private Transform startPoint;
    [SerializeField] private Transform endPoint;
    private Vector3 startPos;
    private Vector3 endPos;

    private float t = 0f;
    private bool isMoving = false;
    private bool isWaitingForReset = false;
    private Coroutine resetRoutine;

    private void Start()
    {
        InitializePositions();
    }

    private void Update()
    {
        if (isMoving)
        {
            // t grows by speed per second, so one arc lasts 1/speed seconds; speed 2 gives 0.5 s.
            t += Time.deltaTime * speed;
            float clampT = Mathf.Clamp01(t);
            
            Vector3 position = Vector3.Lerp(startPos, endPos, clampT);
            // Adds height*4*t*(1-t), which is zero at both ends and exactly height at t 0.5. With
            // height 2 the midpoint rises 2 units above the straight line.
            position.y += height * 4f * clampT * (1f - clampT);
            
            transform.position = position;

            if (clampT >= 1f)
            {
                isMoving = false;
                OnArcComplete();
            }
        }
    }

    private void InitializePositions()
    {
        if (startPoint != null)
        {
            startPos = startPoint.position;
        }
        else
        {
            // Without startPoint the current position is used, so calling ArcMove again after an
            // arc that wasn't reset starts from where the last one ended. With no endPoint either,
            // each call moves 5 more units right.
            startPos = transform.position;
        }

        if (endPoint != null)
        {
            endPos = endPoint.position;
        }
        else
        {
            endPos = startPos + Vector3.right * 5f;
        }
    }

    public void ArcMove()
    {
        // Only this overload ignores calls while moving; the other two restart the arc from t 0 in
        // mid-flight.
        if (isMoving)
        {
            return;
        }

        InitializePositions();
        t = 0f;
        isMoving = true;

        Debug.Log("[ArcMove] Начинаю движение по дуге!");
    }

    public void ArcMove(Vector3 start, Vector3 end)
    {
        startPos = start;
        endPos = end;
        t = 0f;
        isMoving = true;

        Debug.Log("[ArcMove] Начинаю движение по дуге с новыми точками!");
    }

    public void ArcMove(Transform start, Transform end)
    {
        // A null Transform keeps the endpoint stored earlier.
        if (start != null)
        {
            startPos = start.position;
        }
        if (end != null)
        {
            endPos = end.position;
        }
        t = 0f;
        isMoving = true;

        Debug.Log("[ArcMove] Начинаю движение по дуге через Transform!");
    }

    private void OnArcComplete()
    {
        Debug.Log("[ArcMove] Движение завершено!");

        if (autoReset)
        {
            // Cancels any pending reset, so only the latest completion schedules one.
            if (resetRoutine != null)
            {
                StopCoroutine(resetRoutine);
            }
            resetRoutine = StartCoroutine(ResetCoroutine());
        }
    }

    private IEnumerator ResetCoroutine()
    {
        isWaitingForReset = true;
        yield return new WaitForSeconds(resetDelay);

        // If a new arc started during the wait, it keeps running and the reset is skipped.
        if (isMoving)
        {
            isWaitingForReset = false;
            yield break;
        }

        transform.position = startPos;
        t = 0f;
        isMoving = false;
        isWaitingForReset = false;

        Debug.Log("[ArcMove] Сброс выполнен!");
    }

    public void Stop()
    {
        // Freezes the object in place. t is kept, but the next ArcMove sets it back to 0.
        isMoving = false;
    }

    public bool IsMoving()
    {
        return isMoving;
    }

    public void SetHeight(float newHeight)
    {
        height = newHeight;
    }

    public void SetSpeed(float newSpeed)
    {
        speed = newSpeed;
    }


    private void OnDrawGizmosSelected()
    {
        if (!Application.isPlaying)
        {
            Vector3 start = startPoint != null ? startPoint.position : transform.position;
            Vector3 end = endPoint != null ? endPoint.position : start + Vector3.right * 5f;

            Gizmos.color = Color.green;
            Gizmos.DrawWireSphere(start, 0.3f);

            Gizmos.color = Color.red;
            Gizmos.DrawWireSphere(end, 0.3f);

            Gizmos.color = Color.yellow;
            Vector3 previousPoint = start;
            for (int i = 1; i <= 20; i++)
            {
                float t = i / 20f;
                Vector3 point = Vector3.Lerp(start, end, t);
                point.y += height * 4f * t * (1f - t);
                Gizmos.DrawLine(previousPoint, point);
                previousPoint = point;
            }
        }
    }
}
