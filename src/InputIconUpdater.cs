/*
 * Keeps an Image's sprite matched to the current input device for one named action. On enable it
 * subscribes to the device manager's change event and applies the current device right away. Each
 * later change looks the action up in the icons asset and either shows the matching sprite or
 * hides the image. The subscription is dropped on disable.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Компонент для автоматического обновления иконок действий при смене устройства ввода.
/// Вешается на любой GameObject с Image компонентом.
/// </summary>
[RequireComponent(typeof(Image))]
public class InputIconUpdater : MonoBehaviour
{
    [SerializeField] InputIconsData iconsData;
    [SerializeField] string actionName;
    

    Image iconImage;

    private void Awake()
    {
        iconImage = GetComponent<Image>();
        if (iconsData == null)
        {
            Debug.LogError($"InputIconUpdater на {gameObject.name}: не назначен InputIconsData!", this);
            return;
        }
        
    }

    private void OnEnable()
    {
        // Подписываемся на событие
        if (InputDeviceManager.Instance != null)
        {
            // Subscribing and the first update happen only if the manager exists when this
            // component is enabled; otherwise the icon keeps its current sprite until it is
            // enabled again.
            InputDeviceManager.Instance.OnDeviceChanged += OnDeviceChanged;

            // Обновляем сразу при включении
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

    private void OnDeviceChanged(DeviceType newDevice)
    {
        UpdateIcon(newDevice);
    }

    private void UpdateIcon(DeviceType deviceType)
    {
        if (iconsData == null || iconImage == null)
            return;

        // Ищем маппинг для текущего действия
        foreach (var mapping in iconsData.actionMappings)
        {
            // Scans the mappings in order rather than using the asset's dictionary, so if two
            // entries share an action name, the first one wins.
            if (mapping.actionName == actionName)
            {
                Sprite iconSprite = mapping.GetIconForDevice(deviceType);

                if (iconSprite != null)
                {
                    iconImage.sprite = iconSprite;
                    iconImage.enabled = true;
                }
                else
                {
                    Debug.LogWarning($"Иконка для действия '{actionName}' и устройства '{deviceType}' не найдена");
                    iconImage.enabled = false; // Скрываем иконку если не найдена
                }
                return;
            }
        }

        Debug.LogWarning($"Действие '{actionName}' не найдено в InputIconsData");
        iconImage.enabled = false;
    }
}
