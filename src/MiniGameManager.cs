/*
 * Runs a jump challenge around a ball. Each reported jump spawns a green or red spirit at a random
 * spot, and once totalJumps attempts are counted the round is judged. A win plays confetti and
 * music, removes the spirits, spawns a reward item and saves the persistent object. A loss plays a
 * fail sound and resets after a second. Staying outside the trigger for exitResetDelay seconds
 * also resets, and each reset replaces every MiniGameBall in the scene with a new one. If the
 * persistent object reports IsDestroyed at start, all balls are removed and the game stays
 * finished.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class MiniGameManager : MonoBehaviour
{
    [Header("Ball")]
    private MiniGameBall ball;
    [SerializeField] private GameObject ballPrefab;
    [SerializeField] private Transform ballSpawnPoint;

    [Header("Ball Movement Points")]
    [SerializeField] private Transform ballLeftPoint;  // левая стоп-точка
    [SerializeField] private Transform ballRightPoint; // правая стоп-точка

    /// <summary>
    /// These expose the stop points to other components; this class only stores them.
    /// </summary>
    public Transform BallLeftPoint => ballLeftPoint;
    public Transform BallRightPoint => ballRightPoint;

    [SerializeField] private JumpDetector jumpDetector;

    [Header("Settings")]
    [SerializeField] private int totalJumps = 12;
    /// <summary>
    /// A round with more red spirits than this fails.
    /// </summary>
    [SerializeField] private int maxRedSpirits = 2;
    [SerializeField] private float exitResetDelay = 1.5f;

    [Header("References")]
    [SerializeField] private TMP_Text counterText;
    [SerializeField] private GameObject greenSpiritPrefab;
    [SerializeField] private GameObject redSpiritPrefab;
    [SerializeField] private Transform spawnAreaCenter;

    [Header("Spirits Spawn Area")]
    [SerializeField] private Vector2 spawnAreaSize = new Vector2(5f, 3f);

    [Header("Rewards")]
    [SerializeField] private ParticleSystem confettiEffect;
    [SerializeField] private GameObject itemPrefab;
    [SerializeField] private Transform itemSpawnPoint;
    [SerializeField] private AudioSource rewardAudioSource;
    [SerializeField] private AudioClip victoryMelody;
    [SerializeField] private AudioClip failSound;

    [Header("Persistence")]
    [SerializeField] private PersistentObject persistentObject;

    /// <summary>
    /// These are per-round counters that ResetChallenge zeroes. totalJumpsDone stays equal to green
    /// plus red because each jump handler increments it along with one colour.
    /// </summary>
    private int greenSpiritsCount = 0;
    private int redSpiritsCount = 0;
    private int totalJumpsDone = 0;

    /// <summary>
    /// challengeActive turns on with the first success. isCompleted blocks input while a result
    /// plays out. isGameFinished is never cleared once set.
    /// </summary>
    private bool challengeActive = false;
    private bool isGameFinished = false;
    private bool isCompleted = false;
    private bool playerInside = false;

    /// <summary>
    /// The spirits of the current round are kept so a win or reset can remove them. Entries may
    /// already be destroyed, hence the null checks.
    /// </summary>
    private List<GameObject> spawnedSpirits = new List<GameObject>();
    private Coroutine exitCoroutine;

    private System.Collections.IEnumerator Start()
    {
        // Nothing is spawned and the UI is not set until this delay passes.
        yield return new WaitForSeconds(0.5f);

        if (persistentObject != null && persistentObject.IsDestroyed)
        {
            isGameFinished = true;
        }

        if (isGameFinished)
        {
            // When the game is already finished, existing balls are removed, no new ball is
            // spawned and UpdateUI is skipped.
            MiniGameBall[] allBalls =
                FindObjectsByType<MiniGameBall>(FindObjectsSortMode.None);

            foreach (MiniGameBall oldBall in allBalls)
            {
                Destroy(oldBall.gameObject);
            }

            yield break;
        }

        if (ballPrefab != null && ballSpawnPoint != null)
        {
            RespawnBall();
        }

        UpdateUI();
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (!other.CompareTag("Player")) return;
        if (isGameFinished || isCompleted) return;

        playerInside = true;

        // Re-entering before the delay ends cancels the pending reset and keeps the progress.
        if (exitCoroutine != null)
            StopCoroutine(exitCoroutine);
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (!other.CompareTag("Player")) return;
        if (isGameFinished || isCompleted) return;

        playerInside = false;

        if (exitCoroutine != null)
            StopCoroutine(exitCoroutine);

        // Restarting the coroutine means only the latest exit counts.
        exitCoroutine = StartCoroutine(ResetAfterDelay());
    }

    private IEnumerator ResetAfterDelay()
    {
        yield return new WaitForSeconds(exitResetDelay);

        // The flags are checked again because the player may have returned, or the round may have
        // ended, during the wait.
        if (!playerInside && !isCompleted && !isGameFinished)
        {
            ResetChallenge();
        }
    }

    public void OnSuccessfulJump()
    {
        if (isGameFinished || isCompleted) return;

        if (!challengeActive)
            challengeActive = true;

        totalJumpsDone++;
        greenSpiritsCount++;
        SpawnSpirit(greenSpiritPrefab);
        CheckCompletion();
    }

    public void OnFailedJump()
    {
        if (isGameFinished || isCompleted) return;
        // Failures before the first success are not counted, so only a green jump can start a
        // round.
        if (!challengeActive) return;

        totalJumpsDone++;
        redSpiritsCount++;
        SpawnSpirit(redSpiritPrefab);
        CheckCompletion();
    }

    private void SpawnSpirit(GameObject prefab)
    {
        if (prefab == null) return;

        Vector3 spawnPosition = GetRandomSpawnPosition();

        GameObject spirit = Instantiate(prefab, spawnPosition, Quaternion.identity);

        spawnedSpirits.Add(spirit);
    }

    private Vector3 GetRandomSpawnPosition()
    {
        // This falls back to this object's position when no center is set, the same rule the gizmo
        // uses.
        Vector3 center = spawnAreaCenter != null
            ? spawnAreaCenter.position
            : transform.position;

        // Each axis is sampled within half the size on either side of the center. For example, a
        // size of 5x3 gives x in -2.5..2.5 and y in -1.5..1.5, and z stays at the center's value.
        float randomX = Random.Range(-spawnAreaSize.x / 2f, spawnAreaSize.x / 2f);
        float randomY = Random.Range(-spawnAreaSize.y / 2f, spawnAreaSize.y / 2f);

        return center + new Vector3(randomX, randomY, 0);
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = new Color(0f, 1f, 0f, 0.3f);

        Vector3 center = spawnAreaCenter != null
            ? spawnAreaCenter.position
            : transform.position;

        Gizmos.DrawWireCube(center, spawnAreaSize);

        Gizmos.color = new Color(1f, 1f, 0f, 0.2f);

        Collider2D col = GetComponent<Collider2D>();
        if (col != null)
        {
            Gizmos.DrawCube(col.bounds.center, col.bounds.size);
        }
    }

    private void CheckCompletion()
    {
        UpdateUI();

        if (totalJumpsDone >= totalJumps)
        {
            // With totalJumps 12 and maxRedSpirits 2, 10 green and 2 red win, while 9 green and 3
            // red lose.
            if (redSpiritsCount <= maxRedSpirits &&
                greenSpiritsCount >= totalJumps - maxRedSpirits)
            {
                CompleteChallenge(true);
            }
            else
            {
                CompleteChallenge(false);
            }
        }
    }

    private void CompleteChallenge(bool success)
    {
        // isCompleted is set first so further jump and trigger events are ignored while the result
        // plays out.
        isCompleted = true;
        challengeActive = false;
        ball?.Complete();

        if (success)
        {
            isGameFinished = true;

            if (confettiEffect != null)
            {
                // The confetti is unparented so its lifetime no longer depends on this object,
                // then it is destroyed after 3 seconds.
                confettiEffect.transform.SetParent(null);
                confettiEffect.Play();
                Destroy(confettiEffect.gameObject, 3f);
            }

            PlayVictoryMelody();

            // 🔥 Удаляем всех красных и зелёных духов
            foreach (GameObject spirit in spawnedSpirits)
            {
                // Each spirit is removed 1.5 seconds later. The list is cleared at once because it
                // only holds references.
                if (spirit != null)
                    Destroy(spirit, 1.5f);
            }

            spawnedSpirits.Clear();

            SpawnReward();

            if (persistentObject != null)
            {
                // The save runs only when a persistent object is assigned.
                persistentObject.MarkAsCollected();

                if (SaveManager.Instance != null)
                    SaveManager.Instance.SaveGame();
            }
        }
        else
        {
            if (rewardAudioSource != null && failSound != null)
                rewardAudioSource.PlayOneShot(failSound);

            // The spirits and ball stay for one second before ResetChallenge replaces them.
            StartCoroutine(DelayedReset(1f));
        }
    }

    private void PlayVictoryMelody()
    {
        if (rewardAudioSource != null && victoryMelody != null)
        {
            rewardAudioSource.PlayOneShot(victoryMelody);
        }
    }

    private IEnumerator DelayedReset(float delay)
    {
        yield return new WaitForSeconds(delay);
        ResetChallenge();
    }

    private void ResetChallenge()
    {
        totalJumpsDone = 0;
        greenSpiritsCount = 0;
        redSpiritsCount = 0;
        challengeActive = false;
        // isGameFinished is left untouched, so a finished game never gets a new ball.
        isCompleted = false;

        foreach (GameObject spirit in spawnedSpirits)
        {
            if (spirit != null)
                Destroy(spirit);
        }

        spawnedSpirits.Clear();

        if (!isGameFinished)
        {
            RespawnBall();
        }

        UpdateUI();
    }

    private void RespawnBall()
    {
        // 🔥 Удаляем все мяча в сцене
        MiniGameBall[] allBalls =
            FindObjectsByType<MiniGameBall>(FindObjectsSortMode.None);

        foreach (MiniGameBall oldBall in allBalls)
        {
            if (oldBall != null && oldBall.gameObject != null)
            {
                Destroy(oldBall.gameObject);
            }
        }

        // The new ball is handed this manager. If the prefab lacks MiniGameBall, ball stays null
        // and the later ball?.Complete() call is skipped.
        if (ballPrefab != null && ballSpawnPoint != null)
        {
            GameObject newBall = Instantiate(ballPrefab, ballSpawnPoint.position, Quaternion.identity);
            ball = newBall.GetComponent<MiniGameBall>();

            if (ball != null)
            {
                ball.UpdateManagerReference(this);
            }
        }
    }

    private void UpdateUI()
    {
        if (counterText != null)
        {
            // Before the first success and after a reset, the prompt text is shown instead of the
            // counts.
            if (challengeActive)
            {
                counterText.text = $"🟢{greenSpiritsCount} 🔴{redSpiritsCount} / {totalJumps}";
            }
            else
            {
                counterText.text = "Прыгай через шар!";
            }
        }
    }

    private void SpawnReward()
    {
        if (itemPrefab != null && itemSpawnPoint != null)
        {
            Instantiate(itemPrefab, itemSpawnPoint.position, Quaternion.identity);
        }
    }
}
