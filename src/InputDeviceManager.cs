using System;
using UnityEngine;
using UnityEngine.InputSystem;

/// <summary>
/// Менеджер для отслеживания текущего устройства ввода.
/// Singleton - должен существовать в сцене в единственном экземпляре.
///нужно его назначать в editor'е, через Instance.
/// </summary>
[DefaultExecutionOrder(-100)] // ← Выполняется раньше других скриптов
public class InputDeviceManager : MonoBehaviour
{
    public static InputDeviceManager Instance { get; private set; }

    /// <summary>
    /// Текущий тип устройства ввода.
    /// </summary>
    public DeviceType CurrentDevice { get; private set; }

    /// <summary>
    /// Событие, вызываемое при смене устройства ввода.
    /// </summary>
    public event Action<DeviceType> OnDeviceChanged;

    [Header("Manual Override (для тестирования)")]
    [SerializeField] bool useManualOverride;
    [SerializeField] DeviceType manualDeviceType;

    private void Awake()
    {
        // A later duplicate, for example from reloading a scene that contains one, destroys
        // itself, so the first instance persists.
        if (Instance != null)
        {
            Destroy(gameObject);
            return;
        }

        Instance = this;
        DontDestroyOnLoad(gameObject);

        // Применяем ручное переопределение если включено
        if (useManualOverride)
        {
            // With the override on, OnEnable never subscribes, so the device stays fixed unless
            // SetDeviceType is called.
            CurrentDevice = manualDeviceType;
            Debug.Log($"[InputDeviceManager] Manual override: {CurrentDevice}");
        }
    }

    private void OnEnable()
    {
        if (!useManualOverride)
        {
            // Subscription depends on the override value at enable time; changing the flag while
            // enabled would leave OnDisable unsubscribing unevenly.
            InputSystem.onActionChange += OnActionChange;
        }
    }

    private void OnDisable()
    {
        if (!useManualOverride)
        {
            InputSystem.onActionChange -= OnActionChange;
        }
    }

    private void OnActionChange(object obj, InputActionChange change)
    {
        // Only performed actions count, so started or canceled events on an idle device cannot
        // flip the icons.
        if (change != InputActionChange.ActionPerformed)
            return;

        // For ActionPerformed the object passed by onActionChange is the InputAction itself.
        var inputAction = (InputAction)obj;
        var device = inputAction.activeControl?.device;

        if (device == null)
            return;

        DeviceType newDeviceType = GetDeviceType(device);

        // The event fires only on a real change, so repeated input from the same device never
        // re-triggers listeners.
        if (newDeviceType != CurrentDevice)
        {
            CurrentDevice = newDeviceType;
            OnDeviceChanged?.Invoke(CurrentDevice);
            Debug.Log($"Устройство ввода изменено на: {CurrentDevice}");
        }
    }

    private DeviceType GetDeviceType(InputDevice device)
    {
        // The checks run from most specific to least: names, then the description, then Xbox
        // names, then touchpad probing, then the fallback.
        if (device is Keyboard || device is Mouse)
            return DeviceType.KeyboardMouse;

        if (device is Gamepad gamepad)
        {
            string deviceName = gamepad.name.ToLower();
            string displayName = gamepad.displayName.ToLower();
            string layout = gamepad.layout.ToLower();

            Debug.Log($"[InputDeviceManager] Gamepad: name='{gamepad.name}', display='{gamepad.displayName}', layout='{gamepad.layout}'");

            // Проверка по названию для DualSense
            if (deviceName.Contains("dualsense") || deviceName.Contains("dualshock") ||
                displayName.Contains("dualsense") || displayName.Contains("dualshock") ||
                layout.Contains("dualsense") || layout.Contains("dualshock") ||
                layout.Contains("playstation"))
            {
                return DeviceType.PlayStation;
            }

            // Попытка получить информацию об устройстве через description
            try
            {
                // product or manufacturer may be null, so ToLower can throw; the catch skips this
                // stage and goes on to the name checks.
                var deviceDescription = gamepad.description;
                string product = deviceDescription.product.ToLower();
                string manufacturer = deviceDescription.manufacturer.ToLower();

                Debug.Log($"[InputDeviceManager] Product: '{product}', Manufacturer: '{manufacturer}'");

                // DualSense проверка
                if (product.Contains("dualsense") || product.Contains("dualshock") ||
                    product.Contains("playstation") || manufacturer.Contains("sony"))
                {
                    return DeviceType.PlayStation;
                }

                // DualShock 4 определяется как "Wireless Controller" от Sony
                if (product.Contains("wireless controller"))
                {
                    // Проверяем производителя для определения Sony
                    if (manufacturer.Contains("sony") || product.Contains("sony"))
                    {
                        return DeviceType.PlayStation;
                    }
                }

                if (product.Contains("xbox") || product.Contains("xinput") ||
                    manufacturer.Contains("microsoft"))
                {
                    return DeviceType.Xbox;
                }
            }
            catch
            {
                // Если не получилось получить description, продолжаем
            }

            // Дополнительная проверка через layout или name
            if (deviceName.Contains("xbox") || displayName.Contains("xbox") ||
                layout.Contains("xbox") || layout.Contains("xinput"))
            {
                return DeviceType.Xbox;
            }

            // Generic Gamepad - не распознан
            // Для DS4 иногда приходит как "Generic Gamepad"
            if (deviceName.Contains("gamepad") || deviceName.Contains("controller") ||
                displayName.Contains("gamepad") || displayName.Contains("controller"))
            {
                // Пробуем через touchpad - только у PS контроллеров
                try
                {
                    // A gamepad with a touchpad or ps child control is treated as PlayStation.
                    var hasPlayStationFeatures = gamepad.TryGetChildControl("touchpad") != null ||
                                               gamepad.TryGetChildControl("ps") != null;
                    if (hasPlayStationFeatures)
                    {
                        return DeviceType.PlayStation;
                    }
                }
                catch { }
            }

            // Последнее средство - считаем Xbox
            Debug.Log("[InputDeviceManager] Unknown gamepad type, defaulting to Xbox");
            // Any unmatched gamepad gets Xbox icons.
            return DeviceType.Xbox;
        }

        // Any device that is not a keyboard, mouse or gamepad, such as a touchscreen or pen, maps
        // to keyboard icons.
        return DeviceType.KeyboardMouse;
    }

    /// <summary>
    /// Устанавливает тип устройства вручную (для тестирования или сохранения в UI).
    /// </summary>
    public void SetDeviceType(DeviceType type)
    {
        // Unlike OnActionChange, this raises the event even when the type is unchanged.
        CurrentDevice = type;
        OnDeviceChanged?.Invoke(CurrentDevice);
        Debug.Log($"[InputDeviceManager] Manually set to: {type}");
    }
}
