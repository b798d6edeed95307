using UnityEngine;

public class GlowPulse : MonoBehaviour
{
    public Color baseColor = Color.cyan;
    public float pulseSpeed = 2f;
    /// <summary>
    /// Glow runs from 0 to intensity, so 0.5 swings the color between 1x and 1.5x baseColor, one
    /// cycle per 2π/pulseSpeed seconds.
    /// </summary>
    public float intensity = 0.5f;

    private SpriteRenderer spriteRenderer;

    void Start()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        // Calculate the glow intensity using a sine wave function
        float glow = (Mathf.Sin(Time.time * pulseSpeed) + 1f) / 2f * intensity;
        
        // Apply glow to the base color
        Color glowingColor = baseColor * (1f + glow);
        
        // Keep the color fully opaque
        glowingColor.a = 1f;

        // Apply the glow color
        spriteRenderer.color = glowingColor;
    }
}
