using UnityEngine;

/// <summary>
/// Shows a tutorial tip while the player is inside the trigger, hiding it on exit.
/// </summary>
public class TipsTrigger : MonoBehaviour
{
    [Header("Localization")]
    [SerializeField] private string tipLocalizationKey; // Ключ для локализации: "TIP_PRESS_UP"
    
    [Header("Input Action")]
    [SerializeField] private string actionName; // Имя действия: "Jump", "Attack", "Interact" и т.д.
    
    [Header("Fallback (опционально)")]
    [SerializeField] private Sprite staticButtonSprite; // Для кнопок которые не меняются (Pause, Accept и т.д.)
    [SerializeField] private bool useStaticSprite = false; // Если true - использует staticButtonSprite

    [HideInInspector] public bool playerInside;

    private void OnTriggerEnter2D(Collider2D collision)
    {
        // playerInside blocks repeat shows from multiple player colliders.
        if (collision.CompareTag("Player") && !playerInside)
        {
            // Static mode ignores actionName and uses the fixed sprite.
            if (useStaticSprite)
            {
                // Для кнопок которые не меняются
                LearningSystem.Instance.ShowTipStatic(tipLocalizationKey, staticButtonSprite);
            }
            else
            {
                // Для обучающих действий (меняются в зависимости от устройства)
                LearningSystem.Instance.ShowTip(tipLocalizationKey, actionName);
            }
            playerInside = true;
        }
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.CompareTag("Player"))
        {
            playerInside = false;
            // Exit always hides, even a tip shown by another trigger.
            LearningSystem.Instance.HideTip();
        }
    }
    
    // Удобный метод для инициализации в редакторе
    private void Reset()
    {
        actionName = "Interact"; // Действие по умолчанию
    }
}
