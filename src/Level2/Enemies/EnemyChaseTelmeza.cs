/*
 * Moves this object in a straight line toward an assigned exit point once StartChasing is called,
 * then hides it on arrival. Until that call Update does nothing; afterwards each frame measures
 * the planar distance to the exit, steps toward it at a fixed speed and tells the animation
 * component it is moving.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemyChaseTelmeza : MonoBehaviour
    {
        [Header("Speed")]
        [SerializeField] private float moveSpeed = 4f;
        [SerializeField] private float stopDistance = 0.5f;

        [Header("Target")]
        [SerializeField] private Transform exitPoint;

        [Header("References")]
        [SerializeField] private EnemyAnimation anim;

        /// <summary>
        /// Stays false until StartChasing, so the object stands still even when an exit is
        /// assigned.
        /// </summary>
        private bool isMoving = false;
        
        public void StartChasing()
        {
            isMoving = true;
        }

        void Update()
        {
            if (!isMoving || exitPoint == null) return;

            Vector3 targetPos = exitPoint.position;
            // Vector2.Distance ignores z, so a depth difference between enemy and exit never keeps
            // it from counting as arrived.
            float dist = Vector2.Distance(transform.position, targetPos);

            // Stop if close to exit
            if (dist <= stopDistance)
            {
                 StopAndDisable();
                 return;
            }

            Vector3 dir = (targetPos - transform.position).normalized;
            // Speed is in world units per second; at moveSpeed 4 and 60 frames per second each
            // step covers about 0.067 units.
            transform.Translate(dir * moveSpeed * Time.deltaTime, Space.World);
            
            anim?.SetMoving(true);
        }

        private void StopAndDisable()
        {
            // Clearing the flag first means a reactivated object stays put until StartChasing is
            // called again.
            isMoving = false;
            anim?.SetMoving(false);
            gameObject.SetActive(false); // Hide once reached
        }

        void OnDrawGizmosSelected()
        {
            if (exitPoint != null)
            {
                Gizmos.color = Color.magenta;
                Gizmos.DrawLine(transform.position, exitPoint.position);
                Gizmos.DrawWireSphere(exitPoint.position, 0.3f);
            }
            
            Gizmos.color = Color.red;
            Gizmos.DrawWireSphere(transform.position, stopDistance);
        }
    }
}
