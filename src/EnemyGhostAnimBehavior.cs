/*
 * Hides the assigned ghost object when DestroyGhost is called.
 */
using UnityEngine;

public class EnemyGhostAnimBehavior : MonoBehaviour
{
    [SerializeField] private GameObject enemyGhost;

    public void DestroyGhost()
    {
        enemyGhost.SetActive(false);
    }
}
