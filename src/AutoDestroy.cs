/*
 * Destroys its own GameObject lifetime seconds after Start runs.
 */
using UnityEngine;

public class AutoDestroy : MonoBehaviour
{
    public float lifetime = 0.3f;
     private void Start()
    {
        Destroy(gameObject, lifetime);
    }
 
}
