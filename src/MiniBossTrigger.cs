/*
 * Keeps the mini boss asleep and out of reach until the player enters this trigger. Awake sets
 * isBossSleeping, makes the Player and PlayerWeapon layers ignore collisions with the Boss layer,
 * and hides the blocks. On entry it wakes the boss animator, restores those collisions and shows
 * the blocks. DestroyWalls raises the blocks by animation, and ResetTrigger returns the whole
 * setup to the sleeping state.
 */
using System.Collections.Generic;
using Unity.VisualScripting;
using UnityEngine;

public class MiniBossTrigger : MonoBehaviour
{
    [SerializeField] GameObject sleepingObject;

    [SerializeField] Collider2D objectCollider;

    [SerializeField] Animator blocksObjectAnim;
    [SerializeField] Animator bossAnim;

    [SerializeField] BossAnimEffect bossAnimCameraNoiseEffect;

    public List<GameObject> blocks = new();

    public bool isBossSleeping;

    void Awake()
    {
        isBossSleeping = true;
        // The layer ignore is global in Physics2D, so it affects every object on these layers in
        // the scene, not only this boss.
        Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Boss"), true); // БОЛЬ
        Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer("PlayerWeapon"), LayerMask.NameToLayer("Boss"), true); // БОЛЬ
        for (int i=0; i < blocks.Count; i++)
        {
            blocks[i].SetActive(false);
        }
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Player"))
        {

            // MiniBossAnimBehavior reads this flag and starts turning the sprite toward the player
            // once it is false.
            isBossSleeping = false;


            bossAnim.SetTrigger("wake");
            Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Boss"), false);
            Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer("PlayerWeapon"), LayerMask.NameToLayer("Boss"), false);
            if (blocks != null)
            {
                for (int i = 0; i < blocks.Count; i++)
                {
                    if (blocksObjectAnim != null)
                    {
                        // The same Animator gets the down trigger once per block, and each block
                        // becomes active right after.
                        blocksObjectAnim.SetTrigger("down");
                        
                    }
                    
                    blocks[i].SetActive(true);
                }
            }
        }
    }

    public void DestroyWalls()
    {
        if (blocks != null)
        {
            for (int i = 0; i < blocks.Count; i++)
            {
                if (blocksObjectAnim != null)
                {
                    // Only the up trigger is sent; the block objects stay active here.
                    blocksObjectAnim.SetTrigger("up");
                }
            }
        }
    }

    public void ResetTrigger()
    {
        // выключаем шейк (если был)
        if (bossAnimCameraNoiseEffect != null)
        {
            bossAnimCameraNoiseEffect.noise.enabled = false;
        }

        // сброс анимации на sleep
        if (bossAnim != null)
        {
            // Play jumps straight to the sleep state without waiting for a transition.
            bossAnim.Play("sleep");
        }

        // возвращаем состояние триггера в исходное
        isBossSleeping = true;

        // возвращаем коллизии ИЗНАЧАЛЬНОЕ состояние
        Physics2D.IgnoreLayerCollision(
        LayerMask.NameToLayer("Player"),
        LayerMask.NameToLayer("Boss"),true);

        Physics2D.IgnoreLayerCollision(
            LayerMask.NameToLayer("PlayerWeapon"),
            LayerMask.NameToLayer("Boss"),true);

        for (int i = 0; i < blocks.Count; i++)
        {
            blocks[i].SetActive(false);
        }
    }

}
