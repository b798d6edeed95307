/*
 * Spawns the bite effect prefab at bitePoint and mirrors it to match which way the character
 * sprite faces.
 */
using UnityEngine;
public class ByteAnimation : MonoBehaviour
{ 
    [SerializeField] private GameObject biteAnim_1; //bite
    [SerializeField] private Transform bitePoint;
    [SerializeField] private SpriteRenderer character;

    public void ByteAnimation_1_Play()
    {
        if (biteAnim_1 != null)
        {

            GameObject effect = Instantiate(biteAnim_1, bitePoint.position, Quaternion.identity);
            // A flipped sprite gives the effect an x scale of -1, which mirrors it; otherwise the
            // scale stays 1.
            float flip = character.flipX ? -1f  :  1f;
            effect.transform.localScale = new Vector3(flip, 1f, 1f);
        }
    }

}
