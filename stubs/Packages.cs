// Plain stand-in for Unity's packages (uGUI, events, TextMeshPro, Cinemachine, VFX Graph) and for
// namespaces that src only imports, written for this project; not Unity.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    /// <summary>Serializable, so a cloned object gets its own event (listeners added in code are not copied).</summary>
    [Serializable]
    public class UnityEvent
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void RemoveListener(UnityAction call) => listeners.Remove(call);
        public void RemoveAllListeners() => listeners.Clear();
        public void Invoke() { foreach (var l in listeners.ToArray()) l(); }
    }
}

namespace UnityEngine.UI
{
    [RequireComponent(typeof(CanvasRenderer))]
    public class Graphic : Behaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
        public float fillAmount { get; set; } = 1f;
    }

    public class Selectable : Behaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        [Serializable] public class ButtonClickedEvent : Events.UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
        /// <summary>
        /// Engine side: a click, as the UI would deliver it (only while the button can be clicked);
        /// a listener's exception is logged, as Unity's event system does, and the frame goes on.
        /// </summary>
        public void Click()
        {
            if (!interactable || !isActiveAndEnabled) return;
            try { onClick.Invoke(); }
            catch (Exception e) { Debug.LogException(e); }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour
    {
        private static EventSystem currentSystem;
        public static EventSystem current { get => currentSystem ? currentSystem : (currentSystem = Object.FindAnyObjectByType<EventSystem>()); set => currentSystem = value; }
        public GameObject currentSelectedGameObject { get; private set; }
        public void SetSelectedGameObject(GameObject selected) => currentSelectedGameObject = selected;
    }
}

namespace TMPro
{
    using UnityEngine;

    public class TMP_Text : Behaviour
    {
        public string text { get; set; } = "";
        public Color color { get; set; } = Color.white;
        public void SetText(string sourceText) => text = sourceText ?? "";
    }
    [RequireComponent(typeof(CanvasRenderer))]
    public class TextMeshProUGUI : TMP_Text { }
    public class TextMeshPro : TMP_Text { }
}

namespace Unity.Cinemachine
{
    using UnityEngine;

    public struct PrioritySettings
    {
        public int Value;
        public static implicit operator PrioritySettings(int v) => new PrioritySettings { Value = v };
        public static implicit operator int(PrioritySettings p) => p.Value;
    }

    public class CinemachineCamera : Behaviour
    {
        public PrioritySettings Priority { get; set; }
        /// <summary>The live camera: the highest priority among the active, enabled ones.</summary>
        public static CinemachineCamera Live
        {
            get
            {
                CinemachineCamera best = null;
                foreach (var c in Object.FindObjectsByType<CinemachineCamera>(FindObjectsSortMode.None))
                    if (c.enabled && (best == null || c.Priority.Value >= best.Priority.Value)) best = c;
                return best;
            }
        }
    }

    public class CinemachineConfiner2D : Behaviour
    {
        public Collider2D BoundingShape2D { get; set; }
        public int cacheInvalidations { get; private set; }
        public void InvalidateBoundingShapeCache() => cacheInvalidations++;
    }

    public class CinemachineBasicMultiChannelPerlin : Behaviour
    {
    }
}

namespace UnityEngine.VFX
{
    public class VisualEffect : Behaviour
    {
        /// <summary>Events sent to the effect, in order; the tests read them.</summary>
        public readonly List<string> sentEvents = new List<string>();
        public int playCount { get; private set; }
        public void SendEvent(string eventName) => sentEvents.Add(eventName);
        public void Play() => playCount++;
        public void Stop() { }
    }
}

// Namespaces that src only imports; each holds one marker type so the using lines compile.
namespace Unity { internal static class NamespaceMarker { } }
namespace Unity.VisualScripting
{
    using System.Reflection;
    /// <summary>Invokes a static method through reflection (the generated AOT stubs build these).</summary>
    public class StaticFunctionInvoker<TParam0, TResult>
    {
        private readonly MethodInfo method;
        public StaticFunctionInvoker(MethodInfo methodInfo) { method = methodInfo; }
        public object Invoke(object target, params object[] args) => method?.Invoke(null, args);
    }
    public class StaticFunctionInvoker<TParam0, TParam1, TResult>
    {
        private readonly MethodInfo method;
        public StaticFunctionInvoker(MethodInfo methodInfo) { method = methodInfo; }
        public object Invoke(object target, params object[] args) => method?.Invoke(null, args);
    }
}
namespace Unity.VisualScripting.FullSerializer { internal static class NamespaceMarker { } }
namespace Unity.VisualScripting.AotStubbing { internal static class NamespaceMarker { } }
namespace Unity.VisualScripting.Antlr3.Runtime { internal static class NamespaceMarker { } }
namespace Unity.VisualScripting.Antlr3.Runtime.Collections { internal static class NamespaceMarker { } }
namespace UnityEngine.Playables { internal static class NamespaceMarker { } }
namespace UnityEngine.Rendering { internal static class NamespaceMarker { } }
namespace UnityEngine.Rendering.Universal { internal static class NamespaceMarker { } }
namespace UnityEngine.UIElements { internal static class NamespaceMarker { } }
