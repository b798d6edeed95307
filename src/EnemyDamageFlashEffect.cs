/*
 * An empty component whose Start and Update do nothing.
 */
using UnityEngine;

public class EnemyDamageFlashEffect : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {

    }
}
