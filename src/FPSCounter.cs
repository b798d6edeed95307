/*
 * Draws a per-frame FPS label computed from unscaled delta time.
 */
using UnityEngine;

public class FPSCounter : MonoBehaviour
{
    private void OnGUI()
    {
        float fps = 1f / Time.unscaledDeltaTime;
        GUI.Label(new Rect(10, 10, 200, 20), $"FPS: {fps:F0}");
    }
}
