/*
 * Moves its object through Transform waypoints at constant speed inside one coroutine, then snaps
 * it back to the first waypoint and can destroy it. StartMoving restarts the run from index 0; its
 * overload swaps in a new point list first. ResetToStart stops the run and places the object at
 * the first point. The stored coroutine handle lets each entry point stop the previous run before
 * starting or resetting.
 */
using System.Collections;
using UnityEngine;

public class MoveAlongPath : MonoBehaviour
{
    [Header("Path Points")]
    [SerializeField] private Transform[] pathPoints;
    
    [Header("Movement")]
    [SerializeField] private float speed = 3f;
    [SerializeField] private float stopDistance = 0.1f;

    [Header("Options")]
    [SerializeField] private bool destroyAtEnd = false; //Destroy at the end of the path
    [SerializeField] private float destroyDelay = 0f; 

    private Coroutine moveCoroutine;

    // Метод для запуску руху (з ініціалізацією в інспекторі)
    public void StartMoving()
    {
        // Перезапускаємо рух, якщо він уже йде
        if (moveCoroutine != null)
        {
            // Stopping first keeps two runs from moving the object at once. The new run heads for
            // waypoint 0 from wherever the object currently is.
            StopCoroutine(moveCoroutine);
        }
        moveCoroutine = StartCoroutine(MoveRoutine());
    }

    // Альтернативний метод запуску з кастомними точками
    public void StartMoving(Transform[] points)
    {
        // The array is stored by reference, so later changes the caller makes to it are seen by
        // this run and future ones.
        pathPoints = points;
        StartMoving();
    }

    // Метод для переміщення об'єкта на початок
    public void ResetToStart()
    {
        if (moveCoroutine != null)
        {
            StopCoroutine(moveCoroutine);
        }
        
        if (pathPoints != null && pathPoints.Length > 0 && pathPoints[0] != null)
        {
            transform.position = pathPoints[0].position;
        }
        
        moveCoroutine = null;
    }

    private IEnumerator MoveRoutine()
    {
        // An unset or empty path ends the run at once, without the snap-back or destruction.
        if (pathPoints == null || pathPoints.Length == 0)
        {
            yield break;
        }

        int currentPointIndex = 0;

        while (currentPointIndex < pathPoints.Length)
        {
            Transform targetPoint = pathPoints[currentPointIndex];
            
            // A missing waypoint is skipped rather than ending the path.
            if (targetPoint == null)
            {
                currentPointIndex++;
                continue;
            }

            // Рух до поточної точки
            while (Vector3.Distance(transform.position, targetPoint.position) > stopDistance)
            {
                // MoveTowards advances at most speed * deltaTime per frame and never overshoots.
                // For example, speed 3 with 0.02 s frames gives 0.06 units per frame until within
                // stopDistance.
                transform.position = Vector3.MoveTowards(
                    transform.position, 
                    targetPoint.position, 
                    speed * Time.deltaTime
                );
                yield return null;
            }

            // Досягли точки - переходимо до наступної
            transform.position = targetPoint.position;
            // The snap just above closes the gap of up to stopDistance left by the loop, so each
            // leg starts exactly on the previous point.
            currentPointIndex++;
        }

        //Put object to first point after ending path
        if (pathPoints.Length > 0 && pathPoints[0] != null)
        {
            transform.position = pathPoints[0].position;
        }

        // With destroyAtEnd the object is destroyed from its first-point position. A delay of zero
        // or less destroys it at once.
        if (destroyAtEnd)
        {
            if (destroyDelay > 0)
            {
                yield return new WaitForSeconds(destroyDelay);
            }
            Destroy(gameObject);
        }
    }

    // Метод для візуалізації шляху в редакторі
    private void OnDrawGizmosSelected()
    {
        // Needs at least two points to draw. Any segment touching an empty slot is left out.
        if (pathPoints == null || pathPoints.Length < 2) return;

        Gizmos.color = Color.green;
        for (int i = 0; i < pathPoints.Length - 1; i++)
        {
            if (pathPoints[i] && pathPoints[i + 1])
            {
                Gizmos.DrawLine(pathPoints[i].position, pathPoints[i + 1].position);
            }
        }
    }
}
