/*
 * Applies a one-time world change: listed objects are switched on, others switched off, and listed
 * components disabled. The instance keeps itself in EventRegistry while it exists so it can be
 * looked up by EventID. TriggerEvent is the live path and RestoreState the path for replaying a
 * saved state. Both set IsTriggered and run the same ApplyState, so whichever is called first wins
 * and every later call does nothing.
 */
using UnityEngine;

// Зберігає стан будь-якої події (наприклад, кат-сцена яка змінила світ)
public class EventStateSaver : MonoBehaviour
{
    [Header("Unique ID")]
    [SerializeField] private string eventID = "event_1";
    
    [Header("Objects to activate ONCE (will stay active after save)")]
    [SerializeField] private GameObject[] activateObjects;
    
    [Header("Objects to deactivate ONCE (will stay inactive after save)")]
    [SerializeField] private GameObject[] deactivateObjects;
    
    [Header("Components to disable ONCE")]
    [SerializeField] private Behaviour[] disableComponents;
    
    public string EventID => eventID;
    /// <summary>
    /// Starts false on each load. Only TriggerEvent or RestoreState set it, and nothing here clears
    /// it.
    /// </summary>
    public bool IsTriggered { get; private set; } = false;
    
    private void Awake()
    {
        // Awake runs only once the object is first active, so a saver on an object that starts
        // inactive is not in the registry until then.
        EventRegistry.Register(this);
    }
    
    private void OnDestroy()
    {
        EventRegistry.Unregister(this);
    }
    
    // Викликається коли подія відбулась (наприклад, кат-сцена)
    public void TriggerEvent()
    {
        if (IsTriggered) return;
        
        IsTriggered = true;
        
        ApplyState();
        
        Debug.Log($"[EventStateSaver] Event triggered: {eventID}");
    }
    
    // Застосовуємо стан події
    private void ApplyState()
    {
        // Активуємо необхідні об'єкти
        foreach (var obj in activateObjects)
        {
            if (obj != null)
            {
                obj.SetActive(true);
            }
        }
        
        // Деактивуємо необхідні об'єкти
        foreach (var obj in deactivateObjects)
        {
            // Deactivation runs after activation, so an object placed in both arrays ends up
            // inactive. Empty slots are skipped.
            if (obj != null)
            {
                obj.SetActive(false);
            }
        }
        
        // Вимикаємо компоненти
        foreach (var component in disableComponents)
        {
            if (component != null)
            {
                component.enabled = false;
            }
        }
    }
    
    // Відновлення стану події (без ініціалізації)
    public void RestoreState()
    {
        if (IsTriggered) return;
        
        IsTriggered = true;
        
        // Просто застосовуємо кінцевий стан без анімацій/звуків
        ApplyState();
        
        Debug.Log($"[EventStateSaver] Event restored: {eventID}");
    }
}
