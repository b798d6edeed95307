/*
 * On scene start, waits for the SaveManager singleton and then decides whether default player
 * stats should be applied. Start launches a coroutine that skips one frame and polls
 * SaveManager.Instance every checkInterval seconds until maxWaitTime. If the singleton never
 * appears, it logs an error and stops. In the scene named exactly "Intro", defaults go to the
 * PlayerStats, PlayerMana, Controller and InputReader it finds, but only when no save file exists.
 * In other scenes it waits while SaveDataLoader reports it is still applying pending data.
 */
using UnityEngine;
using System.Collections;

// ==========================================
// GAME INITIALIZER
// ==========================================
public class GameInitializer : MonoBehaviour
{
    [Header("Default Player Stats")]
    [SerializeField] private int defaultMaxHealth = 5;
    [SerializeField] private int defaultMaxMana = 100;
    [SerializeField] private int defaultCurrentMana = 0;

    [Header("Loading Settings")]
    [SerializeField] private float maxWaitTime = 5f;
    [SerializeField] private float checkInterval = 0.1f;

    private void Start()
    {
        Debug.Log($"[GameInitializer] Start() called on scene: {gameObject.scene.name}");
        // Runs as a coroutine so the polling below spreads over frames instead of blocking Start.
        StartCoroutine(InitializeWithDelay());
    }

    private void ForceActivatePlayer()
    {
        GameObject player = GameObject.FindWithTag("Player");
        // With no object tagged "Player" the method returns here, so input and time scale are left
        // untouched as well.
        if (player == null) return;

        Controller controller = player.GetComponent<Controller>();
        if (controller != null)
        {
            controller.canMove = true;
            Debug.Log("[GameInitializer] Force activated player movement");

            Rigidbody2D rb = player.GetComponent<Rigidbody2D>();
            if (rb != null)
            {
                // Clears leftover velocity before the body is made Dynamic again, so physics
                // resumes from rest.
                rb.linearVelocity = Vector2.zero;
                rb.bodyType = RigidbodyType2D.Dynamic;
            }
        }

        InputReader input = FindAnyObjectByType<InputReader>();
        if (input != null)
        {
            input.EnableGameplay();
            Debug.Log("[GameInitializer] Force set InputReader to Gameplay");
        }

        // Resets time to normal speed in case a pause had set it to zero.
        Time.timeScale = 1f;
    }

    private IEnumerator InitializeWithDelay()
    {
        // Waits one frame so other objects in the scene get their own Awake and Start calls first.
        yield return null;

        float waitTime = 0f;
        // waitTime counts intervals rather than measuring real time; with the defaults of 5 and
        // 0.1 this loop checks at most about 50 times.
        while (SaveManager.Instance == null && waitTime < maxWaitTime)
        {
            waitTime += checkInterval;
            yield return new WaitForSeconds(checkInterval);
        }

        if (SaveManager.Instance == null)
        {
            Debug.LogError("[GameInitializer] SaveManager.Instance is NULL after waiting!");
            yield break;
        }

        bool isIntroScene = gameObject.scene.name == "Intro";
        if (isIntroScene)
        {
            if (SaveManager.Instance.HasSaveFile())
            {
                Debug.Log("[GameInitializer] Save exists on Intro. Skipping defaults.");
                yield break;
            }
            else
            {
                Debug.Log("[GameInitializer] No save on Intro. Applying defaults...");
                ApplyDefaults();
            }
        }
        else
        {
            // Outside the Intro scene nothing is applied here; when no data is pending the
            // coroutine simply ends.
            if (SaveDataLoader.HasPendingData())
            {
                Debug.Log("[GameInitializer] Pending save data exists. Waiting for loader...");
                // No timeout applies to this loop; it keeps checking every checkInterval for as
                // long as the loader reports it is applying.
                while (SaveDataLoader.IsApplying())
                {
                    yield return new WaitForSeconds(checkInterval);
                }
            }
        }
    }

    /// <summary>
    /// Each component is looked up on its own, and a missing one is skipped without affecting the
    /// others; health is set equal to its maximum so the player starts full.
    /// </summary>
    private void ApplyDefaults()
    {
        PlayerStats stats = FindAnyObjectByType<PlayerStats>();
        if (stats != null)
        {
            stats.maxHealth = defaultMaxHealth;
            stats.currentHealth = defaultMaxHealth;
            Debug.Log("[GameInitializer] Default health applied");
        }

        PlayerMana mana = FindAnyObjectByType<PlayerMana>();
        if (mana != null)
        {
            // The maximum is set before the current value; with the default current mana of 0 the
            // player starts empty.
            mana.SetMaxMana(defaultMaxMana);
            mana.SetMana(defaultCurrentMana);
            Debug.Log("[GameInitializer] Default mana applied");
        }

        Controller controller = FindAnyObjectByType<Controller>();
        if (controller != null)
        {
            controller.canMove = true;
            Debug.Log("[GameInitializer] Player movement enabled");
        }

        InputReader input = FindAnyObjectByType<InputReader>();
        if (input != null)
        {
            input.EnableGameplay();
            Debug.Log("[GameInitializer] InputReader set to Gameplay");
        }
    }
}
