/*
 * Keeps the ghost object hidden until a Player-tagged collider enters this object's trigger, then
 * shows it; DestroyGhost hides it again.
 */
using UnityEngine;

public class EnemyGhostBehavior : MonoBehaviour
{
    [SerializeField] private GameObject enemyGhost;

    private void Start()
    {
        enemyGhost.SetActive(false);    
    }
        
   
  private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Player"))
        {
            enemyGhost.SetActive(true);
        }
    }

    public void DestroyGhost()
    {
        enemyGhost.SetActive(false);
    }
}
