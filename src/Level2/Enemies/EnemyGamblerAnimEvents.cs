using UnityEngine;

namespace Level2.Enemies
{
    /// <summary>
    /// Forwards animation events to the GamblerAttack on this object or a parent.
    /// </summary>
    public class EnemyGamblerAnimEvents : MonoBehaviour
    {
        [Header("References")]
        [SerializeField] private GamblerAttack gamblerAttack;

        private void Awake()
        {
            // Lets this sit on a child animator object while GamblerAttack lives on a parent.
            if (gamblerAttack == null)
            {
                // Try to find it on the parent
                gamblerAttack = GetComponentInParent<GamblerAttack>();
            }
        }

        /// <summary>
        /// Animation Event
        /// </summary>
        public void FireSpike()
        {
            // With no GamblerAttack found, animation events do nothing instead of throwing.
            if (gamblerAttack != null)
            {
                gamblerAttack.FireSpike();
            }
        }

        /// <summary>
        /// Animation Event
        /// </summary>
        public void OnAttackFinished()
        {
            if (gamblerAttack != null)
            {
                gamblerAttack.FinishAttack();
            }
        }
    }
}
