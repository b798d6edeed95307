// Plain stand-in for Unity's rendering, animation, audio, particle and camera components,
// written for this project; not Unity. Nothing is drawn or heard: each keeps the state
// that scripts set and read back, and advances it with the frames.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Sprite : Object { }
    public class Texture : Object { public int width { get; protected set; } public int height { get; protected set; } }
    public class Texture2D : Texture
    {
        private readonly Color[] pixels;
        public Texture2D(int width, int height) { this.width = width; this.height = height; pixels = new Color[width * height]; }
        /// <summary>
        /// A coordinate outside the texture throws or writes into another row here, whereas Unity
        /// clamps or repeats it according to the wrap mode.
        /// </summary>
        public void SetPixel(int x, int y, Color c) => pixels[y * width + x] = c;
        public void Apply() { }
    }

    public static class Shader
    {
        public static int PropertyToID(string name) => Animator.StringToHash(name);
    }

    public class Material : Object
    {
        private readonly Dictionary<int, object> values = new Dictionary<int, object>();
        public Material() { }
        internal Material(Material source) { foreach (var kv in source.values) values[kv.Key] = kv.Value; name = source.name; }
        public void SetColor(string n, Color c) => SetColor(Shader.PropertyToID(n), c);
        public void SetColor(int id, Color c) => values[id] = c;
        public Color GetColor(string n) => GetColor(Shader.PropertyToID(n));
        public Color GetColor(int id) => values.TryGetValue(id, out var v) ? (Color)v : default;
        public void SetFloat(string n, float f) => SetFloat(Shader.PropertyToID(n), f);
        public void SetFloat(int id, float f) => values[id] = f;
        public float GetFloat(string n) => GetFloat(Shader.PropertyToID(n));
        public float GetFloat(int id) => values.TryGetValue(id, out var v) ? (float)v : 0f;
    }

    public class Renderer : Component
    {
        private Material instance;
        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get; set; } = new Material();
        /// <summary>The renderer's own copy of its material, made on first use as Unity does.</summary>
        public Material material { get { if (instance == null) instance = new Material(sharedMaterial); return instance; } set => instance = value; }
        /// <summary>
        /// This is always a unit box at the transform position, unlike Unity, where bounds cover
        /// what the renderer draws.
        /// </summary>
        public Bounds bounds => new Bounds(transform.position, Vector3.one);
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
    }

    /// <summary>Draws a UI element; a culled one is not drawn.</summary>
    public class CanvasRenderer : Component
    {
        public bool cull { get; set; }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;
        public static Camera main => Object.FindObjectsByType<Camera>(FindObjectsSortMode.None).FirstOrDefault(c => c.CompareTag("MainCamera"));
        /// <summary>Orthographic projection onto a Screen.width x Screen.height screen centred on the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            float ppu = Screen.height / (2f * orthographicSize);
            Vector3 c = transform.position;
            return new Vector3((p.x - c.x) * ppu + Screen.width / 2f, (p.y - c.y) * ppu + Screen.height / 2f, p.z - c.z);
        }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
    }

    public static class Gizmos
    {
        public static Color color { get; set; }
        public static void DrawLine(Vector3 a, Vector3 b) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
        public static void DrawCube(Vector3 center, Vector3 size) { }
    }

    public static class GUI
    {
        public static Color color { get; set; } = Color.white;
        /// <summary>What OnGUI drew this frame, for the start program and the tests to read.</summary>
        public static readonly List<string> Labels = new List<string>();
        public static readonly List<(Rect rect, Color color)> Textures = new List<(Rect, Color)>();
        static GUI() { EngineLoop.FrameStarting += () => { Labels.Clear(); Textures.Clear(); }; }
        public static void Label(Rect position, string text) => Labels.Add(text);
        public static void DrawTexture(Rect position, Texture image) => Textures.Add((position, color));
    }

    // ---------------- Animation ----------------
    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }

    public class AnimatorControllerParameter
    {
        public string name;
        public AnimatorControllerParameterType type;
        public float defaultFloat;
        public int defaultInt;
        public bool defaultBool;
    }

    public struct AnimatorStateInfo
    {
        internal string stateName;
        public float normalizedTime { get; internal set; }
        public float length { get; internal set; }
        public bool IsName(string name) => name == stateName || name == "Base Layer." + stateName;
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    /// <summary>
    /// A controller kept in code: parameters, named states (each with its StateMachineBehaviours and a length),
    /// and transitions taken when a trigger is set or a state's clip ends. Engine-side members build it.
    /// </summary>
    public class Animator : Behaviour
    {
        private class State { public string name; public float length = 1f; public List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>(); public string next; }
        private readonly List<AnimatorControllerParameter> declared = new List<AnimatorControllerParameter>();
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<string, State> states = new Dictionary<string, State>();
        private readonly List<(string from, string trigger, string to)> transitions = new List<(string, string, string)>();
        private string defaultState;
        private State current;
        private float stateTime;
        public float speed { get; set; } = 1f;

        static Animator() { EngineLoop.Animated += dt => { foreach (var a in Object.FindObjectsByType<Animator>(FindObjectsSortMode.None)) a.Safe(() => a.Tick(dt)); }; }

        public static int StringToHash(string name)
        {
            unchecked { int h = (int)2166136261; foreach (char c in name) h = (h ^ c) * 16777619; return h; }
        }

        // ---- engine side: building the controller ----
        public void AddParameter(string name, AnimatorControllerParameterType type)
        {
            declared.Add(new AnimatorControllerParameter { name = name, type = type });
            values[name] = type == AnimatorControllerParameterType.Float ? 0f : type == AnimatorControllerParameterType.Int ? (object)0 : false;
        }
        public void AddState(string name, float length = 1f, string nextWhenDone = null, params StateMachineBehaviour[] behaviours)
        {
            states[name] = new State { name = name, length = length, next = nextWhenDone, behaviours = behaviours.ToList() };
            if (defaultState == null) defaultState = name;
        }
        /// <summary>A transition taken when the trigger is set; from null means from any state.</summary>
        public void AddTransition(string from, string trigger, string to) => transitions.Add((from, trigger, to));
        public string CurrentState => current?.name;

        // ---- scripts' side ----
        public AnimatorControllerParameter[] parameters => declared.ToArray();

        private bool Has(string name, AnimatorControllerParameterType type)
        {
            if (declared.Any(p => p.name == name && p.type == type)) return true;
            Debug.LogWarning($"Parameter '{name}' does not exist.");
            return false;
        }
        public void SetTrigger(string name) { if (Has(name, AnimatorControllerParameterType.Trigger)) values[name] = true; }
        public void ResetTrigger(string name) { if (Has(name, AnimatorControllerParameterType.Trigger)) values[name] = false; }
        public void SetBool(string name, bool v) { if (Has(name, AnimatorControllerParameterType.Bool)) values[name] = v; }
        /// <summary>
        /// This is private in this stub, while Unity's GetBool is public, so scripts cannot read a
        /// bool back.
        /// </summary>
        private bool GetBool(string name) => values.TryGetValue(name, out var v) && v is bool b && b;
        public void SetInteger(string name, int v) { if (Has(name, AnimatorControllerParameterType.Int)) values[name] = v; }
        public int GetInteger(string name) => values.TryGetValue(name, out var v) && v is int i ? i : 0;
        public void SetFloat(string name, float v) { if (Has(name, AnimatorControllerParameterType.Float)) values[name] = v; }
        public float GetFloat(string name) => values.TryGetValue(name, out var v) && v is float f ? f : 0f;

        public void Play(string stateName) => Play(stateName, -1, 0f);
        public void Play(string stateName, int layer) => Play(stateName, layer, 0f);
        public void Play(string stateName, int layer, float normalizedTime)
        {
            if (!states.ContainsKey(stateName)) states[stateName] = new State { name = stateName };
            Enter(states[stateName], normalizedTime);
        }
        public void Play(int stateNameHash) => Play(stateNameHash, -1, 0f);
        public void Play(int stateNameHash, int layer, float normalizedTime = 0f)
        {
            var s = stateNameHash == 0 ? current : states.Values.FirstOrDefault(x => StringToHash(x.name) == stateNameHash); // 0: the current state, as in Unity
            if (s != null) Enter(s, normalizedTime);
            else Debug.LogWarning("Animator.Play: State could not be found");
        }
        public bool HasState(int layerIndex, int stateID) => states.Values.Any(s => StringToHash(s.name) == stateID || StringToHash("Base Layer." + s.name) == stateID);
        /// <summary>
        /// layerIndex is ignored because this animator has one layer, whereas Unity keeps state per
        /// layer.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => Info();
        public void StopPlayback() { }
        public void Rebind()
        {
            foreach (var p in declared) values[p.name] = p.type == AnimatorControllerParameterType.Float ? 0f : p.type == AnimatorControllerParameterType.Int ? (object)0 : false;
            current = null;
            stateTime = 0;
        }
        /// <summary>Advances the controller by dt seconds (scripts call it to apply a Play at once).</summary>
        public void Update(float deltaTime) => Tick(deltaTime);

        private AnimatorStateInfo Info() => new AnimatorStateInfo { stateName = current?.name, length = current?.length ?? 1f, normalizedTime = current == null ? 0 : stateTime / Math.Max(current.length, 1e-4f) };

        private void Enter(State s, float normalizedTime)
        {
            if (current != null) foreach (var b in current.behaviours.ToList()) Safe(() => b.OnStateExit(this, Info(), 0));
            current = s;
            stateTime = normalizedTime * s.length;
            foreach (var b in s.behaviours.ToList()) Safe(() => b.OnStateEnter(this, Info(), 0));
        }
        private void Safe(Action a) { try { a(); } catch (Exception e) { EngineLoop.ReportException(e, this); } }

        internal void Tick(float dt)
        {
            if (!enabled || destroyed) return;
            if (current == null && defaultState != null) Enter(states[defaultState], 0);
            foreach (var t in transitions)
            {
                if ((t.from != null && t.from != current?.name) || !GetBool(t.trigger)) continue;
                values[t.trigger] = false;
                Enter(states[t.to], 0);
                break;
            }
            if (current == null) return;
            stateTime += dt * speed;
            foreach (var b in current.behaviours.ToList()) Safe(() => b.OnStateUpdate(this, Info(), 0));
            if (current.next != null && stateTime >= current.length && states.ContainsKey(current.next)) Enter(states[current.next], 0);
        }
    }

    // ---------------- Audio ----------------
    public class AudioClip : Object
    {
        public float length { get; set; } = 1f;
    }

    public class AudioSource : Behaviour
    {
        private float playStarted = -1f;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }
        /// <summary>Every clip this source started (Play and PlayOneShot), in order; the tests read it.</summary>
        public readonly List<AudioClip> played = new List<AudioClip>();
        public bool isPlaying => playStarted >= 0 && clip != null && (loop || Time.unscaledTime - playStarted < clip.length / Math.Max(Math.Abs(pitch), 0.01f));
        public void Play() { playStarted = Time.unscaledTime; played.Add(clip); }
        public void Stop() => playStarted = -1f;
        public void PlayOneShot(AudioClip c) => PlayOneShot(c, 1f);
        public void PlayOneShot(AudioClip c, float volumeScale) { if (c != null) played.Add(c); }
        public static void PlayClipAtPoint(AudioClip c, Vector3 position) => PlayClipAtPoint(c, position, 1f);
        public static void PlayClipAtPoint(AudioClip c, Vector3 position, float volume)
        {
            var go = new GameObject("One shot audio");
            go.transform.position = position;
            var s = go.AddComponent<AudioSource>();
            s.clip = c; s.volume = volume; s.Play();
            Destroy(go, c != null ? c.length : 0f);
        }
    }

    // ---------------- Particles ----------------
    public enum ParticleSystemTriggerEventType { Inside, Outside, Enter, Exit }

    public class ParticleSystem : Component
    {
        public struct MinMaxCurve
        {
            public float constantMax { get; set; }
            public MinMaxCurve(float c) { constantMax = c; }
        }
        public struct MainModule
        {
            internal ParticleSystem ps;
            public float duration => ps.duration;
            public MinMaxCurve startLifetime => ps.startLifetime;
        }
        public struct CollisionModule
        {
            internal ParticleSystem ps;
            public bool enabled { get => ps.collisionEnabled; set => ps.collisionEnabled = value; }
            public bool sendCollisionMessages { get => ps.sendCollisionMessages; set => ps.sendCollisionMessages = value; }
        }
        public struct Particle
        {
            public Vector3 position { get; set; }
            public float remainingLifetime { get; set; }
        }

        internal float duration = 5f;
        internal MinMaxCurve startLifetime = new MinMaxCurve(5f);
        internal bool collisionEnabled, sendCollisionMessages;
        private bool playing;
        private readonly List<(Particle p, bool inTrigger, bool touched)> particles = new List<(Particle, bool, bool)>();

        public MainModule main => new MainModule { ps = this };
        public CollisionModule collision => new CollisionModule { ps = this };
        public bool isPlaying => playing;
        /// <summary>How many times Play was called; the tests read it.</summary>
        public int playCount { get; private set; }

        static ParticleSystem() { EngineLoop.FixedStepped += dt => { foreach (var ps in Object.FindObjectsByType<ParticleSystem>(FindObjectsSortMode.None)) ps.Simulate(dt); }; }

        /// <summary>
        /// Play emits exactly one particle at once here, while Unity emits over time through the
        /// emission module.
        /// </summary>
        public void Play() { playing = true; playCount++; Emit(1); }
        public void Stop() { playing = false; }
        public void Clear() => particles.Clear();
        public void Emit(int count)
        {
            for (int i = 0; i < count; i++) particles.Add((new Particle { position = transform.position, remainingLifetime = startLifetime.constantMax }, false, false));
        }

        /// <summary>Particles age and die; they raise OnParticleTrigger on entering a trigger and OnParticleCollision on touching a solid.</summary>
        private void Simulate(float dt)
        {
            if (particles.Count == 0) return;
            var colliders = Physics2D.ActiveColliders().Where(c => c.gameObject != gameObject).ToList();
            bool entered = false;
            var hitObjects = new List<GameObject>();
            for (int i = particles.Count - 1; i >= 0; i--)
            {
                var (p, inTrigger, touched) = particles[i];
                p.remainingLifetime -= dt;
                if (p.remainingLifetime <= 0) { particles.RemoveAt(i); continue; }
                bool nowIn = colliders.Any(c => c.isTrigger && c.OverlapPoint(p.position));
                if (nowIn && !inTrigger) entered = true;
                if (collisionEnabled && !touched)
                {
                    var solid = colliders.FirstOrDefault(c => !c.isTrigger && c.OverlapPoint(p.position));
                    if (solid != null) { touched = true; hitObjects.Add(solid.gameObject); }
                }
                particles[i] = (p, nowIn, touched);
            }
            if (entered) EngineLoop.SendToObject(gameObject, "OnParticleTrigger", null);
            if (sendCollisionMessages)
                foreach (var go in hitObjects.Distinct())
                {
                    EngineLoop.SendToObject(gameObject, "OnParticleCollision", go);
                    EngineLoop.SendToObject(go, "OnParticleCollision", gameObject);
                }
        }

        public int GetTriggerParticles(ParticleSystemTriggerEventType type, List<Particle> list)
        {
            list.Clear();
            var colliders = Physics2D.ActiveColliders().Where(c => c.isTrigger && c.gameObject != gameObject).ToList();
            foreach (var (p, inTrigger, _) in particles)
            {
                bool inside = colliders.Any(c => c.OverlapPoint(p.position));
                // Enter and Exit are treated as Inside and Outside, whereas Unity counts only the
                // particles that crossed in this step.
                if ((type == ParticleSystemTriggerEventType.Inside || type == ParticleSystemTriggerEventType.Enter) && inside) list.Add(p);
                else if ((type == ParticleSystemTriggerEventType.Outside || type == ParticleSystemTriggerEventType.Exit) && !inside) list.Add(p);
            }
            return list.Count;
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object { }
}
