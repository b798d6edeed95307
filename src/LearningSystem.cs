/*
 * Shows tutorial tips in one panel, each made of a text and a button icon. The text is either
 * localized through LocalizationManager or given directly, and the icon comes from InputIconsData
 * by action name and current input device. The shown tip's key and action name are kept so that
 * RefreshCurrentTip can re-localize the text and a device change can swap the icon. HideTip only
 * plays the hide animation, while DisableTutorialPanel actually deactivates the panel.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LearningSystem : MonoBehaviour
{
    public static LearningSystem Instance;
    [Header("UI")]
    [SerializeField] private GameObject learningPanel;
    [SerializeField] private TMP_Text learningText;
    [SerializeField] private Image buttonImage;
    [SerializeField] private Animator panelAnimator;
    
    [Header("Input Icons")]
    [SerializeField] private InputIconsData inputIconsData;
    
    private string currentActionName;
    private string currentLocalizationKey;
    private bool isTipActive;

    private void Awake()
    {
        // The most recent Awake wins, and no duplicate check is made.
        Instance = this;
        learningPanel.SetActive(false);
    }

    private void OnEnable()
    {
        // The device event is subscribed only if InputDeviceManager already exists when this
        // component enables. Otherwise icons do not follow later device changes.
        if (InputDeviceManager.Instance != null)
        {
            InputDeviceManager.Instance.OnDeviceChanged += OnDeviceChanged;
        }
    }

    private void OnDisable()
    {
        if (InputDeviceManager.Instance != null)
        {
            InputDeviceManager.Instance.OnDeviceChanged -= OnDeviceChanged;
        }
    }

    // Стилизованный метод - с автоматической локализацией текста
    public void ShowTip(string localizationKey, string actionName)
    {
        learningPanel.SetActive(true);
        isTipActive = true;
        currentLocalizationKey = localizationKey;
        currentActionName = actionName;

        // Локализуем текст
        learningText.text = GetLocalizedText(localizationKey);
        
        // Обновляем иконку кнопки
        UpdateButtonIcon();
        
        panelAnimator.Play("tip_appear");
    }
    
    // Стилизованный метод с прямым текстом (для случаев когда текст уже локализован или нужен override)
    public void ShowTipDirect(string text, string actionName)
    {
        learningPanel.SetActive(true);
        isTipActive = true;
        // A null key keeps RefreshCurrentTip from replacing this already-final text with a lookup.
        currentLocalizationKey = null;
        currentActionName = actionName;
        
        learningText.text = text;
        UpdateButtonIcon();
        
        panelAnimator.Play("tip_appear");
    }

    // Метод с фиксированным спрайтом (для кнопок которые не меняются)
    public void ShowTipStatic(string localizationKey, Sprite buttonSprite)
    {
        learningPanel.SetActive(true);
        isTipActive = true;
        currentLocalizationKey = localizationKey;
        // A null action name makes OnDeviceChanged skip this tip, so the fixed sprite is never
        // replaced by a device icon.
        currentActionName = null;

        // Локализуем текст
        learningText.text = GetLocalizedText(localizationKey);
        buttonImage.sprite = buttonSprite;
        // A null sprite hides the image instead of showing an empty one.
        buttonImage.enabled = buttonSprite != null;
        
        panelAnimator.Play("tip_appear");
    }

    public void HideTip()
    {
        isTipActive = false;
        // isTipActive is cleared at once, so a language or device change during the hide animation
        // leaves the text and icon alone.
        panelAnimator.Play("tip_disappear");
    }

    public void DisableTutorialPanel()
    {
        isTipActive = false;
        learningPanel.SetActive(false);
        Debug.Log("Panel closed");
    }
    
    // Обновление текста при смене языка
    public void RefreshCurrentTip()
    {
        if (isTipActive && !string.IsNullOrEmpty(currentLocalizationKey))
        {
            learningText.text = GetLocalizedText(currentLocalizationKey);
        }
    }

    private void OnDeviceChanged(DeviceType newDevice)
    {
        if (isTipActive && !string.IsNullOrEmpty(currentActionName))
        {
            UpdateButtonIcon();
        }
    }

    private void UpdateButtonIcon()
    {
        // On this early return, the previous sprite and enabled state are left untouched.
        if (inputIconsData == null || string.IsNullOrEmpty(currentActionName))
        {
            Debug.LogWarning("[LearningSystem] Нет InputIconsData или actionName для обновления иконки");
            return;
        }

        // Without an InputDeviceManager, keyboard-and-mouse icons are used.
        DeviceType device = InputDeviceManager.Instance != null
            ? InputDeviceManager.Instance.CurrentDevice
            : DeviceType.KeyboardMouse;

        Sprite icon = inputIconsData.GetIcon(currentActionName, device);

        if (icon != null)
        {
            buttonImage.sprite = icon;
            buttonImage.enabled = true;
        }
        else
        {
            Debug.LogWarning($"[LearningSystem] Иконка для '{currentActionName}' ({device}) не найдена");
            // With no icon for this action and device, the image is hidden instead of keeping a
            // stale sprite.
            buttonImage.enabled = false;
        }
    }
    
    private string GetLocalizedText(string key)
    {
        if (LocalizationManager.Instance != null)
        {
            return LocalizationManager.Instance.GetString(key);
        }
        
        // Fallback если LocalizationManager не инициализирован
        Debug.LogWarning($"[LearningSystem] LocalizationManager не найден, возвращаю ключ: {key}");
        return key;
    }
}
