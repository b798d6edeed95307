using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Компонент для отображения иконки действия с автоматической сменой при смене устройства ввода.
/// Вешается на любой GameObject с Image или Sprite Renderer.
/// </summary>
public class InputIcon : MonoBehaviour
{
    private enum IconType { None, UIImage, SpriteRenderer }

    [Header("Настройки")]
    [SerializeField] private InputIconsData iconsData;
    [SerializeField] private string actionName;
    [SerializeField] private bool hideIfNoIcon = false;

    [Header("Опционально")]
    [SerializeField] private bool updateOnStart = true;

    // Компоненты для изменения иконки
    private Image uiImage;
    private SpriteRenderer spriteRenderer;
    private IconType iconType = IconType.None;

    #region Unity Lifecycle

    private void Awake()
    {
        // Пытаемся найти компонент автоматически
        uiImage = GetComponent<Image>();
        if (uiImage != null)
        {
            iconType = IconType.UIImage;
        }
        else
        {
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer != null)
            {
                iconType = IconType.SpriteRenderer;
            }
            else
            {
                iconType = IconType.None;
                Debug.LogError($"InputIcon на {gameObject.name}: не найден Image или SpriteRenderer!", this);
            }
        }

        if (iconsData == null)
        {
            Debug.LogError($"InputIcon на {gameObject.name}: не назначен InputIconsData!", this);
        }
    }


    private void Start()
    {
        if (updateOnStart)
        {
            UpdateIcon(GetCurrentDevice());
        }
    }

    private void OnEnable()
    {
        // Подписываемся на события
        if (InputDeviceManager.Instance != null)
        {
            InputDeviceManager.Instance.OnDeviceChanged += OnDeviceChanged;
            UpdateIcon(InputDeviceManager.Instance.CurrentDevice);
        }
    }

    private void OnDisable()
    {
        // Отписываемся
        if (InputDeviceManager.Instance != null)
        {
            InputDeviceManager.Instance.OnDeviceChanged -= OnDeviceChanged;
        }
    }

    #endregion

    private void OnDeviceChanged(DeviceType newDevice)
    {
        UpdateIcon(newDevice);
    }

    #region Icon Update

    /// <summary>
    /// Обновляет иконку в соответствии с текущим устройством ввода.
    /// </summary>
    private void UpdateIcon(DeviceType deviceType)
    {
        if (iconsData == null || string.IsNullOrEmpty(actionName))
        {
            SetVisible(false);
            return;
        }

        Sprite icon = iconsData.GetIcon(actionName, deviceType);

        if (icon != null)
        {
            SetSprite(icon);
            SetVisible(true);
        }
        else
        {
            if (hideIfNoIcon)
            {
                SetVisible(false);
            }
            else
            {
                Debug.LogWarning($"InputIcon: иконка для '{actionName}' ({deviceType}) не найдена");
            }
        }
    }

    /// <summary>
    /// Устанавливает спрайт в зависимости от типа компонента.
    /// </summary>
    private void SetSprite(Sprite sprite)
    {
        switch (iconType)
        {
            case IconType.UIImage:
                uiImage.sprite = sprite;
                break;
            case IconType.SpriteRenderer:
                spriteRenderer.sprite = sprite;
                break;
        }
    }

    /// <summary>
    /// Показывает/скрывает иконку в зависимости от типа компонента.
    /// </summary>
    private void SetVisible(bool visible)
    {
        switch (iconType)
        {
            case IconType.UIImage:
                uiImage.enabled = visible;
                break;
            case IconType.SpriteRenderer:
                spriteRenderer.enabled = visible;
                break;
        }
    }

    #endregion

    #region Helper Methods

    /// <summary>
    /// Получает текущий тип устройства из менеджера.
    /// </summary>
    private DeviceType GetCurrentDevice()
    {
        return InputDeviceManager.Instance != null
            ? InputDeviceManager.Instance.CurrentDevice
            : DeviceType.KeyboardMouse;
    }

    #endregion

    #region Editor Helpers

#if UNITY_EDITOR
    private void OnValidate()
    {
        // Автоматически называем GameObject по действию для удобства
        if (!string.IsNullOrEmpty(actionName) && iconsData != null)
        {
            gameObject.name = $"Icon_{actionName}";
        }
    }
#endif

    #endregion
}
