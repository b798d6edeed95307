/*
 * Drives one life icon's visuals: Animator triggers for the heal and add-max-health animations, a
 * "temporary" Animator bool plus an optional overlay object for temporary-health slots, and a
 * reset that hides the overlay and clears a pending heal trigger.
 */
using UnityEngine;

public class LifeCoinUI : MonoBehaviour
{
    private Animator animator;

    [SerializeField] private ParticleSystem addMaxHealthEff;

    // Новая ссылка на визуальный индикатор временных HP
    [Header("Temporary HP Visual")]
    [SerializeField] private GameObject temporaryVisual;

    void Awake()
    {
        // Awake runs during Instantiate for an active object, so the Animator is cached before
        // HealthUI calls SetTemporary on a new icon.
        animator = GetComponent<Animator>();
        if (temporaryVisual != null)
            temporaryVisual.SetActive(false);
    }

    public void PlayHeal()
    {
        animator.SetTrigger("cure");
    }

    public void PlayAddMaxHealth()
    {
        animator.SetTrigger("addMaxHealth");
        if (addMaxHealthEff != null)
            addMaxHealthEff.Play();
    }

    // Новый метод для включения/выключения индикации (для временных HP)
    public void SetTemporary(bool value)
    {
        if (temporaryVisual != null)
            temporaryVisual.SetActive(value);
        // The null check lets this run when no Animator was found.
        if (animator != null)
            animator.SetBool("temporary", value);
    }

    // Сброс (для пула)
    public void ResetState()
    {
        if (temporaryVisual != null)
            temporaryVisual.SetActive(false);
        if (animator != null)
            animator.ResetTrigger("cure");
    }
}
