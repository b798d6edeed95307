/*
 * Exposes one public method that hides the serialized blocks object.
 */
using UnityEngine;

public class BlockAnimTrigger : MonoBehaviour
{
    [SerializeField] GameObject blocks;

    public void DeactivatingBlocks()
    {
        blocks.SetActive(false);
    }
}
