/*
 * Drives a short flash on the sprite's material: Flash sets _FlashColor to flashColor scaled by
 * flashIntensity, then fades _FlashAmount from near 1 to 0 over flashDuration seconds. Starting a
 * new flash cancels the running one, and ResetFlash, also run on disable, clears both shader
 * values.
 */
using UnityEngine;
using System.Collections;

namespace Level2.Enemies
{
    public class EnemyDamageFlash : MonoBehaviour
    {
        [Header("Flash Settings")]
        [SerializeField] private Color flashColor = Color.white;
        [SerializeField] private float flashDuration = 0.15f;
        [SerializeField, Range(0f, 5f)] private float flashIntensity = 2f;

        [SerializeField] private SpriteRenderer spriteRenderer;
        private Material material;
        private Coroutine flashCoroutine;

        private static readonly int FlashColor = Shader.PropertyToID("_FlashColor");
        private static readonly int FlashAmount = Shader.PropertyToID("_FlashAmount");

        private void Awake()
        {
            if (spriteRenderer != null)
            {
                // Reading SpriteRenderer.material gives this renderer its own material instance,
                // so the flash leaves other sprites sharing the asset untouched; spriteRenderer
                // has no fallback lookup, so without it every flash ends at once.
                material = spriteRenderer.material;
            }
        }

        public void Flash()
        {
            if (flashCoroutine != null)
                StopCoroutine(flashCoroutine);
            flashCoroutine = StartCoroutine(FlashRoutine());
        }

        private IEnumerator FlashRoutine()
        {
            if (material == null) yield break;

            Color intensityColor = flashColor * flashIntensity;
            material.SetColor(FlashColor, intensityColor);

            float elapsed = 0f;
            while (elapsed < flashDuration)
            {
                elapsed += Time.deltaTime;
                // Example with 0.15 s duration and 0.05 s frames: the amount goes 0.67, 0.33, then
                // 0, and the loop ends.
                float flash = 1f - (elapsed / flashDuration);
                material.SetFloat(FlashAmount, flash);
                yield return null;
            }

            // Sets exactly 0 after the loop, since the last in-loop value can overshoot below zero
            // when a frame is longer than the time left.
            material.SetFloat(FlashAmount, 0f);
        }

        public void ResetFlash()
        {
            if (flashCoroutine != null)
            {
                StopCoroutine(flashCoroutine);
                flashCoroutine = null;
            }

            if (material != null)
            {
                material.SetFloat(FlashAmount, 0f);
                material.SetColor(FlashColor, Color.white);
            }
        }

        private void OnDisable()
        {
            ResetFlash();
        }
    }
}
