using UnityEngine;

public class SniffAreaVisual : MonoBehaviour
{
    public float shakeAmount = 0.05f; // інтенсивність в метрах
    public float shakeSpeed = 10f;    // швидкість тремтіння

    private Vector3 originalPos;

    private void OnEnable()
    {
        // Captured on each enable, so a position change made while disabled becomes the new
        // centre.
        originalPos = transform.localPosition;
    }

    private void Update()
    {
        // Використовуємо Perlin noise для плавного руху
        float offsetX = (Mathf.PerlinNoise(Time.time * shakeSpeed, 0f) * 2f - 1f) * shakeAmount;
        // The axes sample different noise lines so X and Y do not move in lockstep.
        float offsetY = (Mathf.PerlinNoise(0f, Time.time * shakeSpeed) * 2f - 1f) * shakeAmount;

        transform.localPosition = originalPos + new Vector3(offsetX, offsetY, 0f);
    }

    private void OnDisable()
    {
        // повертаємо на місце після деактивації
        transform.localPosition = originalPos;
    }
}
