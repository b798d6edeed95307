/*
 * Shakes a platform while the player stands on top of it and breaks it when Break is called.
 * Trigger and collision callbacks set playerOnPlatform and start shaking, with a crack sound, when
 * the player is above it; Update applies the shake each frame and restores the start position once
 * the player is gone. After Break sets isBroken, Update and every callback return at once, and the
 * object is destroyed 0.1 seconds later.
 */
using UnityEngine;

public class FragilePlatform : MonoBehaviour
{
    [Header("Break Settings")]
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip crackSound;
    [SerializeField] private AudioClip breakSound;

    [Header("Shake Settings")]
    [SerializeField] private float shakeAmount = 0.1f;
    [SerializeField] private float shakeSpeed = 30f;
    
    private bool playerOnPlatform = false;
    private bool isShaking = false;
    private bool isBroken = false;
    /// <summary>
    /// Captured in Start; every shake offset is applied to this position, not added to the current
    /// one, so the platform does not drift.
    /// </summary>
    private Vector3 originalPosition;

    void Start()
    {
        originalPosition = transform.position;
        
        if (audioSource == null)
            audioSource = GetComponent<AudioSource>();
    }

    void Update()
    {
        if (isBroken)
            return;

        // Shake while player is standing on it
        if (isShaking && playerOnPlatform)
        {
            Shake();
        }
        else if (isShaking && !playerOnPlatform)
        {
            StopShaking();
        }
    }

    private void Shake()
    {
        // The X sine has amplitude shakeAmount and Y uses a cosine at 1.3 times the speed with 0.7
        // times the amplitude, so the motion is not a plain circle.
        float shakeX = Mathf.Sin(Time.time * shakeSpeed) * shakeAmount;
        float shakeY = Mathf.Cos(Time.time * shakeSpeed * 1.3f) * shakeAmount * 0.7f;
        
        // With shakeAmount 0.1 this adds up to ±0.03, keeping X within ±0.13 and Y within ±0.1 of
        // the start position.
        shakeX += Random.Range(-shakeAmount * 0.3f, shakeAmount * 0.3f);
        shakeY += Random.Range(-shakeAmount * 0.3f, shakeAmount * 0.3f);
        
        transform.position = originalPosition + new Vector3(shakeX, shakeY, 0f);
    }

    private void StopShaking()
    {
        isShaking = false;
        transform.position = originalPosition;
        
        // Stops whatever the audio source is still playing when the player steps off.
        if (audioSource != null && audioSource.isPlaying)
            audioSource.Stop();
    }

    /// <summary>
    /// Called by PlayerDiveAttack when diving on this platform.
    /// </summary>
    public void Break()
    {
        if (isBroken)
            return;

        isBroken = true;
        
        Debug.Log($"[{gameObject.name}] Platform broken by dive attack!");

        // Play sound
        if (audioSource != null && breakSound != null)
        {
            audioSource.pitch = Random.Range(0.9f, 1.1f);
            audioSource.PlayOneShot(breakSound);
        }

        // The 0.1 second delay gives the break sound a moment to start before the object, and any
        // AudioSource on it, is removed.
        Destroy(gameObject, 0.1f);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (isBroken) return;
        
        if (other.CompareTag("Player"))
        {
            // Only a player whose feet are at or above the platform top starts the shake, so
            // bumping the side or underside does not.
            if (IsPlayerAbove(other))
            {
                StartShaking();
            }
        }
    }

    void OnTriggerStay2D(Collider2D other)
    {
        if (isBroken) return;
        
        if (other.CompareTag("Player"))
        {
            // Keeps the flag true on each physics step the player stays inside, since Update stops
            // the shake once it is false.
            playerOnPlatform = true;
            
            // Keep shaking while player is on it
            if (!isShaking && IsPlayerAbove(other))
            {
                StartShaking();
            }
        }
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (isBroken) return;
        
        if (other.CompareTag("Player"))
        {
            playerOnPlatform = false;
        }
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (isBroken) return;
        
        if (collision.gameObject.CompareTag("Player"))
        {
            if (IsPlayerAbove(collision.collider))
            {
                playerOnPlatform = true;
                StartShaking();
            }
        }
    }

    void OnCollisionStay2D(Collision2D collision)
    {
        if (isBroken) return;
        
        if (collision.gameObject.CompareTag("Player"))
        {
            playerOnPlatform = true;
        }
    }

    void OnCollisionExit2D(Collision2D collision)
    {
        if (isBroken) return;
        
        if (collision.gameObject.CompareTag("Player"))
        {
            playerOnPlatform = false;
        }
    }

    private bool IsPlayerAbove(Collider2D playerCollider)
    {
        float playerBottomY = playerCollider.bounds.min.y;
        // Reads the first Collider2D on this object, whose top edge marks the standing surface.
        float platformTopY = GetComponent<Collider2D>().bounds.max.y;
        // Allows 0.1 units of overlap: with the platform top at 2.0, a player bottom at 1.95
        // counts as above but 1.85 does not.
        return playerBottomY >= platformTopY - 0.1f;
    }

    private void StartShaking()
    {
        // The guard makes the crack sound play once per shaking spell, and again only after
        // StopShaking has reset isShaking.
        if (isShaking) return;
        
        isShaking = true;

        // Play crack sound when shaking starts
        if (audioSource != null && crackSound != null)
        {
            audioSource.pitch = Random.Range(0.9f, 1.1f);
            audioSource.PlayOneShot(crackSound);
        }
    }
}
