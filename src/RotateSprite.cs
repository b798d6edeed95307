using UnityEngine;

/// <summary>
/// Spins the object around its Z axis at a steady rate; with 90 degrees per second it makes a full
/// turn every 4 seconds.
/// </summary>
public class RotateSprite : MonoBehaviour
{
    [Header("Rotation Settings")]
    [SerializeField] private float rotationSpeed = 90f; // Degrees per second
    [SerializeField] private bool clockwise = true;     // Direction

    void Update()
    {
        // In Unity a negative Z rotation turns clockwise as seen by a default 2D camera, so
        // clockwise uses -1.
        float direction = clockwise ? -1f : 1f;
        transform.Rotate(0, 0, rotationSpeed * direction * Time.deltaTime);
    }
}
