/*
 * Tracks a breakable wall's hit points, losing one per weapon contact and, at zero, marking it
 * broken, recording it on its PersistentObject and saving the game. OnTriggerEnter2D handles
 * damage, sound and animation, then always calls DestroyWall, which returns until health has
 * reached zero; isBroken limits the record and save to one pass.
 */
using UnityEngine;

public class DestructableObject : MonoBehaviour
{
    public int health;
    private ParticleSystem breakEffect;
    public bool isBroken = false;
    public Animator anim;
    [SerializeField] private AudioClip damageSound;
    private AudioSource audioSource;

    [Header("Persistence")]
    [SerializeField] private PersistentObject persistentObject;

    void Awake()
    {
        // Both lookups take the first match on this object or its children and may stay null,
        // which later code checks before use.
        breakEffect = GetComponentInChildren<ParticleSystem>();
        audioSource = GetComponentInChildren<AudioSource>();
        
        if (persistentObject == null)
            persistentObject = GetComponent<PersistentObject>();
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("PlayerWeapon") && health > 0)
        {                
            // With health 3, the third contact drops it to 0 and DestroyWall breaks the wall;
            // later contacts fail the health > 0 test.
            health -= 1;

            if (audioSource != null && damageSound != null)
            {
                // Float Random.Range includes both ends, so each hit plays at a pitch from 0.85 to
                // 1.15, and that pitch stays set on the source.
                audioSource.pitch = Random.Range(0.85f, 1.15f);
                audioSource.PlayOneShot(damageSound);
            }

            anim.SetTrigger("Tramble");
            DestroyWall();
        }        
    }

    public void PlayEffects()
    {
        if (breakEffect != null)
        {
            breakEffect.Play();
        }
    }
        
    public void DestroyWall()
    {
        if (health > 0)
            return;
        
        // Destroy only when broken
        if (health <= 0 && !isBroken)
        {
            isBroken = true;
            
            // Mark as destroyed
            if (persistentObject != null)
            {
                persistentObject.MarkAsCollected();
            }
            
            // Save immediately
            if (SaveManager.Instance != null)
            {
                SaveManager.Instance.SaveGame();
                Debug.Log("[DestructableObject] Game saved after destroying wall");
            }
        }
    }
}
