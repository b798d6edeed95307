/*
 * Tints the bubble's sprite every frame. The base colour stays freshColor until fadeStartTime
 * seconds remain of totalLifetime, then blends toward fadingColor, and a sine-driven glow
 * brightens it on top. The age counter restarts whenever the object is enabled or ResetBubble is
 * called.
 */
using UnityEngine;

public class BubbleGlowPulse : MonoBehaviour
{
    [Header("Colors")]
    [SerializeField] private Color freshColor = Color.cyan;
    [SerializeField] private Color fadingColor = new Color(0.3f, 0.1f, 0.5f, 1f);

    [Header("Pulse")]
    [SerializeField] private float pulseSpeed = 2f;
    [SerializeField] private float intensity = 0.5f;

    [Header("Lifetime")]
    [SerializeField] private float totalLifetime = 5f;
    [SerializeField] private float fadeStartTime = 2f;

    private SpriteRenderer spriteRenderer;
    private float age;
    private Color currentBaseColor;

    private void Start()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();

        currentBaseColor = freshColor;
        if (spriteRenderer != null)
        {
            spriteRenderer.color = freshColor;
        }
    }

    private void OnEnable()
    {
        ResetBubble();
    }

    private void Update()
    {
        if (spriteRenderer == null)
            return;

        age += Time.deltaTime;
        float timeLeft = totalLifetime - age;

        if (timeLeft <= fadeStartTime)
        {
            // With totalLifetime 5 and fadeStartTime 2, at age 4 one second remains, so
            // fadeProgress is 0.5. Past the lifetime, timeLeft goes negative and Color.Lerp clamps
            // the blend at fadingColor.
            float fadeProgress = 1f - (timeLeft / fadeStartTime);
            currentBaseColor = Color.Lerp(freshColor, fadingColor, fadeProgress);
        }
        else
        {
            currentBaseColor = freshColor;
        }

        // glow runs from 0 to intensity, so with intensity 0.5 each channel is scaled by 1 to 1.5;
        // alpha is then forced back to 1.
        float glow = ((Mathf.Sin(Time.time * pulseSpeed) + 1f) / 2f) * intensity;
        Color finalColor = currentBaseColor * (1f + glow);

        finalColor.a = 1f;
        spriteRenderer.color = finalColor;
    }

    public void ResetBubble()
    {
        age = 0f;
        currentBaseColor = freshColor;

        if (spriteRenderer != null)
        {
            spriteRenderer.color = freshColor;
        }
    }
}
