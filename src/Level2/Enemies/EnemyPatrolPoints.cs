using System.Collections.Generic;
using UnityEngine;
#nullable enable

namespace Level2.Enemies
{
    /// <summary>
    /// Holds an ordered list of waypoints and advances through them in ping-pong or cyclic order;
    /// the caller owns moving the enemy and asks for the next point once HasReachedPoint is true.
    /// </summary>
    public class EnemyPatrolPoints : MonoBehaviour
    {
        [Header("Patrol Points")]
        [SerializeField] private List<Transform> patrolPoints = new List<Transform>();
        [SerializeField] private bool pingPong = false;          // туда-сюда
        [SerializeField] private float pointReachDistance = 0.2f; // дистанция для достижения точки
        [SerializeField] private bool loop = true;               // зацикливание

        public int CurrentIndex { get; private set; } = 0;
        /// <summary>
        /// Null when the list is empty; an entry left unassigned in the inspector also comes back
        /// as null.
        /// </summary>
        public Transform? CurrentPoint => patrolPoints.Count > 0 ? patrolPoints[CurrentIndex] : null;
        public bool HasPoints => patrolPoints.Count > 0;

        private bool movingForward = true;

        // Получить следующую точку в патруле (без параметров, безопасное значение)
        public Transform? GetNextPoint()
        {
            if (!HasPoints) return null;

            if (pingPong)
            {
                // Пинг-понг движение
                if (movingForward)
                {
                    CurrentIndex++;
                    if (CurrentIndex >= patrolPoints.Count)
                    {
                        // Bounce back from the last point to the one before it, so the end point
                        // is not visited twice. With 4 points the index goes 2, 3, then 2. With a
                        // single point the index stays at 0.
                        CurrentIndex = Mathf.Max(0, patrolPoints.Count - 2);
                        movingForward = false;
                    }
                }
                else
                {
                    CurrentIndex--;
                    if (CurrentIndex < 0)
                    {
                        // Mirror of the forward bounce: after index 0 the next index is 1, not 0
                        // again.
                        CurrentIndex = Mathf.Min(1, patrolPoints.Count - 1);
                        movingForward = true;
                    }
                }
            }
            else
            {
                // Циклическое движение
                CurrentIndex = (CurrentIndex + 1) % patrolPoints.Count;
                
                // Если не зацикливание и достигли конца - возвращаем null
                if (!loop && CurrentIndex == 0)
                {
                    return null;
                }
            }

            return patrolPoints[CurrentIndex];
        }

        // Проверка достижения текущей точки
        public bool HasReachedPoint(Vector2 currentPosition)
        {
            if (!HasPoints) return false;
            // The null-forgiving operator relies on HasPoints; a null entry in the list still
            // throws here.
            return Vector2.Distance(currentPosition, CurrentPoint!.position) <= pointReachDistance;
        }

        // Визуализация в Scene View
        private void OnDrawGizmosSelected()
        {
            if (patrolPoints.Count < 2) return;

            Gizmos.color = Color.yellow;
            
            for (int i = 0; i < patrolPoints.Count; i++)
            {
                if (patrolPoints[i] != null)
                {
                    Gizmos.DrawWireSphere(patrolPoints[i].position, 0.2f);
                    
                    // The gizmo always draws the closing segment from the last point back to the
                    // first, even in ping-pong mode.
                    int nextIndex = (i + 1) % patrolPoints.Count;
                    if (patrolPoints[nextIndex] != null)
                    {
                        Gizmos.DrawLine(patrolPoints[i].position, patrolPoints[nextIndex].position);
                    }
                }
            }
        }
    }
}
