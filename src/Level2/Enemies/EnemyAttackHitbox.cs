/*
 * Trigger collider that, when a Player-tagged object enters it, calls ApplyPush with that object's
 * transform on an EnemyPushBack taken from this object or a parent if none is assigned.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemyAttackHitbox : MonoBehaviour
    {
        [Header("References")]
        [SerializeField] private EnemyPushBack enemyPushBack;

        private void Awake()
        {
            if (enemyPushBack == null)
            {
                enemyPushBack = GetComponentInParent<EnemyPushBack>();
            }
        }

        private void OnTriggerEnter2D(Collider2D other)
        {
            if (!other.CompareTag("Player")) return;

            if (enemyPushBack != null)
            {
                enemyPushBack.ApplyPush(other.transform);
                Debug.Log($"[EnemyAttackHitbox] Враг отброшен!");
            }
        }
    }
}
