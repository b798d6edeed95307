/*
 * Spawns a random number of coin prefabs at spawnerCoinPoint, optionally giving each a random
 * rotation around z.
 */
using UnityEngine;

public class EnemyCoinSpawner : MonoBehaviour
{ 
    [Header("Спавн лута")]
    [SerializeField] private GameObject coinPrefab; // префаб монеты
    [SerializeField] private int minOrbs = 3; // минимум монет
    [SerializeField] private int maxOrbs = 6; // максимум монет
    
    [Header("Разлет монет")]
    [SerializeField] private bool useRandomRotation = true; // использовать случайный поворот монет
    public Transform spawnerCoinPoint;

       public void SpawnOrbs()
    {
        // The int overload of Random.Range excludes maxOrbs, so the defaults give 3 to 5 coins;
        // spawnerCoinPoint must be assigned before this is called.
        int orbCount = Random.Range(minOrbs, maxOrbs);

        for (int i = 0; i < orbCount; i++)
        {
            // создаём монету
            GameObject orb = Instantiate(coinPrefab, spawnerCoinPoint.position, Quaternion.identity);

            // нейтральный разлет
            if (useRandomRotation)
            {
                orb.transform.rotation = Quaternion.Euler(0, 0, Random.Range(0f, 360f));
            }
        }
    }

}
