/*
 * Keeps a pool of bubble objects and releases them one at a time, at a fixed interval, while fewer
 * than maxBubbles are out. Start fills the pool with poolSize inactive copies that know this
 * spawner. Each spawn takes an inactive copy, or creates and pools a new one if none is free. It
 * then resets and optionally randomizes the copy's scale, places it at the spawner's start
 * position, activates it and tells its BubbleBouncer to start moving. Bubbles come back through
 * OnBubbleDestroyed, which resets and deactivates them and lowers the count so spawning resumes.
 */
using System.Collections.Generic;
using UnityEngine;

public class BubbleSpawner : MonoBehaviour
{
    [Header("Настройки спавна")]
    [SerializeField] private GameObject bubblePrefab;
    [SerializeField] private float spawnInterval = 2f;
    [SerializeField] private int maxBubbles = 5;
    [SerializeField] private int poolSize = 10;

    [Header("Размер пузырей")]
    [SerializeField] private bool randomSize = true;
    [SerializeField] private float minSize = 0.5f;
    [SerializeField] private float maxSize = 1.5f;

    [Header("Движение пузырей")]
    [SerializeField] private float floatSpeed = 1f;
    [SerializeField] private float floatAmplitude = 0.1f;
    [SerializeField] private float floatFrequency = 1f;

    /// <summary>
    /// Every bubble created so far; an entry is free when its object is inactive.
    /// </summary>
    private readonly List<GameObject> bubblePool = new List<GameObject>();
    /// <summary>
    /// Bubbles currently out, kept in step with currentBubbles.
    /// </summary>
    private readonly List<GameObject> activeBubbles = new List<GameObject>();
    private int currentBubbles;

    private float spawnTimer;
    /// <summary>
    /// Fixed at Start, so moving the spawner later does not change where bubbles appear.
    /// </summary>
    private Vector3 spawnPosition;

    private void Start()
    {
        spawnPosition = transform.position;
        InitializePool();
    }

    private void InitializePool()
    {
        for (int i = 0; i < poolSize; i++)
        {
            GameObject bubbleObj = Instantiate(bubblePrefab, transform.position, Quaternion.identity);
            bubbleObj.SetActive(false);

            BubbleBouncer bouncer = bubbleObj.GetComponent<BubbleBouncer>();
            if (bouncer != null)
            {
                bouncer.SetSpawner(this);
                bouncer.SetMovementParams(floatSpeed, floatAmplitude, floatFrequency);
            }

            bubblePool.Add(bubbleObj);
        }
    }

    private void Update()
    {
        if (currentBubbles < maxBubbles)
        {
            // The timer only runs below the limit, so once a slot frees, the next bubble appears a
            // full spawnInterval later.
            spawnTimer += Time.deltaTime;

            if (spawnTimer >= spawnInterval)
            {
                SpawnBubble();
                // Leftover time is discarded, so each interval is at least spawnInterval and
                // slightly longer at low frame rates.
                spawnTimer = 0f;
            }
        }
    }

    private void SpawnBubble()
    {
        if (bubblePrefab == null)
            return;

        GameObject bubbleObj = GetPooledBubble();

        if (bubbleObj == null)
            return;

        // СБРАСЫВАЕМ МАСШТАБ ДО 1 ПЕРЕД ИЗМЕНЕНИЕМ
        bubbleObj.transform.localScale = Vector3.one;
        bubbleObj.transform.position = spawnPosition;

        if (randomSize)
        {
            float size = Random.Range(minSize, maxSize);
            bubbleObj.transform.localScale = Vector3.one * size;
        }

        // Scale and position are set before activation, so the bubble's OnEnable reads the final
        // size for its radius and the spawn point for its anchor.
        bubbleObj.SetActive(true);
        currentBubbles++;
        activeBubbles.Add(bubbleObj);

        BubbleBouncer bouncer = bubbleObj.GetComponent<BubbleBouncer>();
        if (bouncer != null)
        {
            // Передаем шаблонные параметры в пузырёк
            bouncer.SetMovementParams(floatSpeed, floatAmplitude, floatFrequency);
            // Запускаем корутину создания в пузырьке
            bouncer.StartMovement();
        }
    }

    private GameObject GetPooledBubble()
    {
        foreach (GameObject obj in bubblePool)
        {
            if (!obj.activeInHierarchy)
            {
                return obj;
            }
        }

        // When every pooled bubble is active the pool grows by one, so poolSize is only its
        // starting size.
        GameObject newBubble = Instantiate(bubblePrefab, transform.position, Quaternion.identity);
        newBubble.SetActive(false);

        BubbleBouncer bouncer = newBubble.GetComponent<BubbleBouncer>();
        if (bouncer != null)
        {
            bouncer.SetSpawner(this);
            bouncer.SetMovementParams(floatSpeed, floatAmplitude, floatFrequency);
        }

        bubblePool.Add(newBubble);
        return newBubble;
    }

    public void ReturnBubbleToPool(GameObject bubble)
    {
        if (bubble == null)
            return;

        BubbleBouncer bouncer = bubble.GetComponent<BubbleBouncer>();
        if (bouncer != null)
        {
            bouncer.ResetBubble();
        }

        bubble.SetActive(false);
        // Each return lowers the count that Update compares with maxBubbles.
        currentBubbles--;
        activeBubbles.Remove(bubble);
    }

    public void OnBubbleDestroyed(GameObject bubble)
    {
        ReturnBubbleToPool(bubble);
    }
}
