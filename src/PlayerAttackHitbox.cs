/*
 * Sends each damageable collider entering this trigger to the parent PlayerCombat, along with
 * whether this hitbox may pogo. Repeat hits in one swing are filtered there.
 */
using UnityEngine;

public class PlayerAttackHitbox : MonoBehaviour
{
    private PlayerCombat combat;

    [SerializeField] private bool canPogo;

    private void Awake()
    {
        combat = GetComponentInParent<PlayerCombat>();

    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        IDamageable damageable = collision.GetComponent<IDamageable>();

        if(damageable == null)
        {
            return;
        }

        combat.HitEnemy(damageable, canPogo);
    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        
    }
}
