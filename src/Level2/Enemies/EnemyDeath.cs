/*
 * Implements the enemy side of IDeathHandler: HandleDeath plays the death trigger, and public
 * helpers let other code switch off the enemy's colliders, its Rigidbody2D simulation, or only its
 * collisions with player objects. Player objects are found at call time by the tags Player,
 * PlayerWeapon and PlayerAnim, and every collider on each is paired with every collider under this
 * enemy through Physics2D.IgnoreCollision. OnEnable removes that pairing, so an enemy reactivated
 * after death collides with the player again.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemyDeath : MonoBehaviour, IDeathHandler
    {
        /// <summary>
        /// Animation and body are searched upward through parents and colliders downward through
        /// children, so this component need not sit on the enemy root.
        /// </summary>
        private EnemyHealth health;
        private EnemyAnimation anim;
        private Collider2D[] colliders;
        private Rigidbody2D rb;

        private void Awake()
        {
            health = GetComponentInParent<EnemyHealth>();
            anim = GetComponentInParent<EnemyAnimation>();
            // Captured once; colliders added later are not covered by the enable, disable or
            // ignore helpers.
            colliders = GetComponentsInChildren<Collider2D>();
            rb = GetComponentInParent<Rigidbody2D>();
        }

        public void OnEnable()
        {
            RestoreCollisions();
        }

        private void RestoreCollisions()
        {
            // FindGameObjectsWithTag returns only active objects, so a player object inactive at
            // this moment keeps any earlier ignore pairing.
            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
            RestoreCollisionsWithObjects(players);

            GameObject[] weapons = GameObject.FindGameObjectsWithTag("PlayerWeapon");
            RestoreCollisionsWithObjects(weapons);

            GameObject[] anims = GameObject.FindGameObjectsWithTag("PlayerAnim");
            RestoreCollisionsWithObjects(anims);
        }

        private void RestoreCollisionsWithObjects(GameObject[] objects)
        {
            if (objects == null) return;
            foreach (GameObject obj in objects)
            {
                if (obj == null) continue;
                // GetComponents reads colliders on the tagged object itself, not on its children.
                Collider2D[] objectColliders = obj.GetComponents<Collider2D>();
                if (objectColliders == null) continue;

                foreach (Collider2D otherCollider in objectColliders)
                {
                    if (otherCollider == null) continue;
                    foreach (Collider2D myCollider in colliders)
                    {
                        if (myCollider != null)
                        {
                            Physics2D.IgnoreCollision(myCollider, otherCollider, false);
                        }
                    }
                }
            }
        }

        public void DisablePlayerCollision()
        {
            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
            DisableCollisionsWithObjects(players);

            GameObject[] weapons = GameObject.FindGameObjectsWithTag("PlayerWeapon");
            DisableCollisionsWithObjects(weapons);

            GameObject[] anims = GameObject.FindGameObjectsWithTag("PlayerAnim");
            DisableCollisionsWithObjects(anims);

            Debug.Log("[EnemyDeath] Disabled all player collisions");
        }

        private void DisableCollisionsWithObjects(GameObject[] objects)
        {
            if (objects == null) return;
            foreach (GameObject obj in objects)
            {
                if (obj == null) continue;
                Collider2D[] objectColliders = obj.GetComponents<Collider2D>();
                if (objectColliders == null) continue;

                foreach (Collider2D otherCollider in objectColliders)
                {
                    if (otherCollider == null) continue;
                    foreach (Collider2D myCollider in colliders)
                    {
                        if (myCollider != null)
                        {
                            Physics2D.IgnoreCollision(myCollider, otherCollider, true);
                            // Logs once per collider pair, so output grows with both collider
                            // counts multiplied.
                            Debug.Log($"[EnemyDeath] Ignored collision: {myCollider.gameObject.name} <-> {otherCollider.gameObject.name}");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switching colliders off removes the enemy from every contact, not only those with the
        /// player.
        /// </summary>
        public void DisableColliders()
        {
            foreach (var collider in colliders)
            {
                collider.enabled = false;
            }
        }

        public void EnableColliders()
        {
            foreach (var collider in colliders)
            {
                collider.enabled = true;
            }
        }

        /// <summary>
        /// This overload always turns simulation off; the overload taking a bool is the one that
        /// can turn it back on.
        /// </summary>
        public void SimulateRigidbody()
        {
            if (rb != null)
            {
                rb.simulated = false;
            }
        }

        public void SimulateRigidbody(bool simulate)
        {
            if (rb != null)
            {
                rb.simulated = simulate;
            }
        }

        /// <summary>
        /// Only starts the animation; turning off colliders or the body is left to callers of the
        /// public helpers.
        /// </summary>
        public void HandleDeath()
        {
            if (anim != null)
            {
                Debug.Log("[EnemyDeath] die animation played");
                anim.PlayDeath();
            }
        }
    }
}
