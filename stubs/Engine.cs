// Plain stand-in for Unity's player loop, Time, Debug and scenes, written for this project; not Unity.
// EngineLoop is the engine side: the start program and the tests step frames with it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float time { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float fixedTime { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        /// <summary>
        /// The context object is ignored here; Unity uses it to select that object when the log
        /// entry is clicked in the Editor.
        /// </summary>
        public static void Log(object message, Object context) => Console.WriteLine(message);
        /// <summary>
        /// Warnings and errors are told apart only by a text prefix on standard output, whereas
        /// Unity records each entry with its own log type.
        /// </summary>
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
        public static void LogWarning(object message, Object context) => Console.WriteLine("Warning: " + message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
        public static void LogError(object message, Object context) => Console.WriteLine("Error: " + message);
        public static void LogException(Exception e) => EngineLoop.ReportException(e, null);
        /// <summary>
        /// These draw calls have empty bodies and show nothing; Unity draws such lines in the
        /// Editor's Scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
    }

    /// <summary>The engine side of the stand-in: the frame loop, message dispatch and the world's bookkeeping.</summary>
    public static class EngineLoop
    {
        public const float FrameTime = 1f / 60f;
        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<(Object obj, float time)> destroyQueue = new List<(Object, float)>();
        private static readonly List<Component> pending = new List<Component>();
        private static readonly Dictionary<(Type, string), MethodInfo> methodCache = new Dictionary<(Type, string), MethodInfo>();
        private static int deferDepth;
        private static float fixedAccumulator;
        internal static int ActiveSceneHandle = 1;
        private static bool behavioursDirty;

        /// <summary>Exceptions thrown by scripts' messages and coroutines (logged as Unity logs them; the frame goes on).</summary>
        public static readonly List<Exception> Exceptions = new List<Exception>();
        /// <summary>Called after each frame (the physics' per-frame work and other engine parts hook in here).</summary>
        internal static event Action FrameEnded;
        internal static event Action FrameStarting;
        internal static event Action<float> FixedStepped;
        internal static event Action<float> Animated;
        internal static event Action WorldReset;

        static EngineLoop()
        {
            foreach (var t in new[] { typeof(Physics2D), typeof(Animator), typeof(ParticleSystem), typeof(GUI) })
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
        }

        /// <summary>Empties the world: every object gone without messages, time and frames back to zero.</summary>
        public static void Reset()
        {
            foreach (var go in objects.ToList()) { go.destroyed = true; foreach (var c in go.components) c.destroyed = true; }
            objects.Clear(); behaviours.Clear(); destroyQueue.Clear(); pending.Clear(); Exceptions.Clear();
            deferDepth = 0; fixedAccumulator = 0;
            Time.time = Time.unscaledTime = Time.fixedTime = Time.realtimeSinceStartup = 0; Time.frameCount = 0;
            Time.timeScale = 1f; Time.deltaTime = Time.unscaledDeltaTime = 0;
            // The random generator gets the same seed on every reset, so runs repeat; Unity seeds
            // it differently on each start.
            Random.InitState(12345);
            SceneManager.ResetScenes();
            InputSystem.InputSystem.Reset();
            WorldReset?.Invoke();
        }

        /// <summary>A prefab asset: not in any scene, gets no messages until instantiated.</summary>
        public static GameObject Prefab(string name)
        {
            var go = new GameObject(name);
            go.isAsset = true;
            return go;
        }

        public static void Run(int frames) { for (int i = 0; i < frames; i++) Step(); }
        public static void RunSeconds(float seconds) => Run((int)Math.Ceiling(seconds / FrameTime));

        public static void Step()
        {
            Time.frameCount++;
            // Every frame lasts exactly FrameTime here, whereas Unity measures each frame's real
            // length, so its frames vary.
            Time.unscaledDeltaTime = FrameTime;
            Time.deltaTime = FrameTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.unscaledTime += FrameTime;
            // This advances by the fixed frame length, so it follows simulated frames, not the
            // wall-clock time that Unity reports.
            Time.realtimeSinceStartup += FrameTime;
            FrameStarting?.Invoke();
            InputSystem.InputSystem.Update();
            RunStarts();
            fixedAccumulator += Time.deltaTime;
            float frameDelta = Time.deltaTime;
            while (fixedAccumulator >= Time.fixedDeltaTime - 1e-6f && Time.timeScale > 0f)
            {
                fixedAccumulator -= Time.fixedDeltaTime;
                Time.fixedTime += Time.fixedDeltaTime;
                Time.deltaTime = Time.fixedDeltaTime;
                Broadcast("FixedUpdate");
                FixedStepped?.Invoke(Time.fixedDeltaTime);
            }
            Time.deltaTime = frameDelta;
            Broadcast("Update");
            RunCoroutinesAndInvokes();
            Animated?.Invoke(Time.deltaTime);
            Broadcast("LateUpdate");
            // OnGUI is called once per frame here; Unity calls it once per GUI event, which means
            // several times in a frame.
            Broadcast("OnGUI");
            FrameEnded?.Invoke();
            ProcessDestroyQueue();
            SceneManager.ProcessPendingLoad();
        }

        private static List<MonoBehaviour> Ordered()
        {
            if (behavioursDirty)
            {
                behaviours.RemoveAll(b => b.destroyed);
                var sorted = behaviours.Select((b, i) => (b, i)).OrderBy(p => Order(p.b.GetType())).ThenBy(p => p.i).Select(p => p.b).ToList();
                behaviours.Clear(); behaviours.AddRange(sorted);
                behavioursDirty = false;
            }
            return behaviours.ToList();
        }
        private static int Order(Type t) => t.GetCustomAttribute<DefaultExecutionOrder>(true)?.order ?? 0;

        private static bool Live(MonoBehaviour mb) => !mb.destroyed && mb.awoken && mb.enabledFlag && mb.gameObject.activeInHierarchy && !mb.gameObject.IsAsset;

        private static void RunStarts()
        {
            foreach (var mb in Ordered())
            {
                if (mb.started || !Live(mb)) continue;
                mb.started = true;
                Call(mb, "Start");
            }
        }

        private static void Broadcast(string message)
        {
            foreach (var mb in Ordered())
            {
                if (!Live(mb)) continue;
                if (!mb.started) { if (message == "FixedUpdate" || message == "Update") { mb.started = true; Call(mb, "Start"); if (!Live(mb)) continue; } else continue; }
                Call(mb, message);
            }
        }

        private static void RunCoroutinesAndInvokes()
        {
            foreach (var mb in Ordered())
            {
                if (mb.destroyed || mb.gameObject.IsAsset) continue;
                foreach (var co in mb.coroutines.ToList()) if (!co.done) co.Advance();
                if (mb.invokes.Count == 0) continue;
                foreach (var inv in mb.invokes.ToList())
                {
                    if (inv.time > Time.time + 1e-5f) continue;
                    mb.invokes.Remove(inv);
                    if (!mb.destroyed) Send(mb, inv.method, null);
                }
            }
        }

        // ---- objects ----
        internal static void Register(GameObject go) => objects.Add(go);
        internal static IEnumerable<GameObject> SceneObjects() => objects.Where(o => !o.destroyed && !o.IsAsset).ToList();
        internal static IEnumerable<GameObject> AllObjects() => objects.ToList();

        internal static void BeginDefer() => deferDepth++;
        internal static void EndDefer()
        {
            if (--deferDepth > 0) return;
            var list = pending.ToList();
            pending.Clear();
            foreach (var c in list.OrderBy(c => Order(c.GetType())))
                if (c is MonoBehaviour mb && !mb.destroyed) Activate(mb);
        }

        internal static void ComponentAdded(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                behaviours.Add(mb); behavioursDirty = true;
                if (deferDepth > 0) pending.Add(mb); else Activate(mb);
            }
        }
        internal static void QueueActivation(GameObject clone)
        {
            foreach (var mb in clone.GetComponentsInChildren<MonoBehaviour>(true))
            {
                behaviours.Add(mb); behavioursDirty = true;
                pending.Add(mb);
            }
        }

        private static void Activate(MonoBehaviour mb)
        {
            if (mb.destroyed || mb.gameObject.IsAsset || !mb.gameObject.activeInHierarchy) return;
            if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
            if (mb.enabledFlag && !mb.destroyed && mb.gameObject.activeInHierarchy) Call(mb, "OnEnable");
        }

        internal static List<(GameObject, bool)> ActiveStates(GameObject root)
        {
            var list = new List<(GameObject, bool)>();
            void Walk(Transform t) { list.Add((t.gameObject, t.gameObject.activeInHierarchy)); foreach (var c in t.children) Walk(c); }
            Walk(root.transform);
            return list;
        }

        internal static void ApplyActiveChange(GameObject root, List<(GameObject, bool)> before)
        {
            foreach (var (go, was) in before)
            {
                bool now = go.activeInHierarchy;
                if (was == now || go.IsAsset) continue;
                foreach (var mb in go.components.OfType<MonoBehaviour>().ToList())
                {
                    if (now)
                    {
                        if (deferDepth > 0) { if (!pending.Contains(mb)) pending.Add(mb); }
                        else Activate(mb);
                    }
                    else
                    {
                        if (mb.awoken && mb.enabledFlag) Call(mb, "OnDisable");
                        mb.StopAllCoroutines();
                    }
                }
            }
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (mb.destroyed || mb.gameObject.IsAsset || !mb.gameObject.activeInHierarchy || !mb.awoken) return;
            Call(mb, mb.enabledFlag ? "OnEnable" : "OnDisable");
        }

        internal static void ScheduleDestroy(Object obj, float delay) => destroyQueue.Add((obj, Time.time + delay));

        private static void ProcessDestroyQueue()
        {
            foreach (var entry in destroyQueue.ToList())
            {
                if (entry.time > Time.time + 1e-5f) continue;
                destroyQueue.Remove(entry);
                if (entry.obj) DestroyNow(entry.obj);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj is GameObject go)
            {
                foreach (var child in go.transform.children.ToList()) DestroyNow(child.gameObject);
                bool active = go.activeInHierarchy;
                foreach (var c in go.components.ToList()) DestroyComponent(c, active);
                go.transform.parent?.children.Remove(go.transform);
                go.destroyed = true;
                go.transform.destroyed = true;
                objects.Remove(go);
            }
            else if (obj is Component c)
            {
                if (c is Transform) { DestroyNow(c.gameObject); return; }
                DestroyComponent(c, c.gameObject.activeInHierarchy);
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        private static void DestroyComponent(Component c, bool active)
        {
            if (c.destroyed || c is Transform) return;
            if (c is MonoBehaviour mb)
            {
                if (active && mb.awoken && mb.enabledFlag) Call(mb, "OnDisable");
                if (mb.awoken) Call(mb, "OnDestroy");
                mb.StopAllCoroutines();
                behavioursDirty = true;
            }
            c.destroyed = true;
        }

        // ---- messages ----
        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methodCache.TryGetValue((type, name), out var m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                     .Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
            methodCache[(type, name)] = m;
            return m;
        }

        internal static void Call(object target, string message) => Send(target, message, null);

        /// <summary>Calls a method by name as Unity's messages do (any access; no or one argument). True when the target has it.</summary>
        internal static bool Send(object target, string method, object arg)
        {
            var m = FindMethod(target.GetType(), method);
            if (m == null) return false;
            try
            {
                var ps = m.GetParameters();
                object result = m.Invoke(target, ps.Length == 0 ? null : new[] { arg ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) });
                if (result is System.Collections.IEnumerator routine && target is MonoBehaviour mb && mb.gameObject.activeInHierarchy)
                {
                    var co = new Coroutine(mb, routine);
                    mb.coroutines.Add(co);
                    co.Advance();
                }
            }
            catch (TargetInvocationException e) { ReportException(e.InnerException ?? e, target as Object); }
            return true;
        }

        /// <summary>Sends a message to every live script of the object (the physics and the animator use it).</summary>
        internal static void SendToObject(GameObject go, string method, object arg)
        {
            if (go == null || go.destroyed) return;
            foreach (var mb in go.components.OfType<MonoBehaviour>().ToList())
                if (Live(mb)) Send(mb, method, arg);
        }

        public static void ReportException(Exception e, Object context)
        {
            Exceptions.Add(e);
            var frame = e.StackTrace?.Split('\n').FirstOrDefault()?.Trim();
            Console.WriteLine($"Exception: {e.GetType().Name}: {e.Message} {frame}");
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        internal int handle;
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
        public bool isLoaded => handle != 0 && (handle == DontDestroyOnLoadScene || handle == SceneManager.activeHandle);
        public bool IsValid() => handle != 0;
        internal const int DontDestroyOnLoadScene = -1;
        public static bool operator ==(Scene a, Scene b) => a.handle == b.handle;
        public static bool operator !=(Scene a, Scene b) => a.handle != b.handle;
        public override bool Equals(object o) => o is Scene s && s.handle == handle;
        public override int GetHashCode() => handle;
    }

    public static class SceneManager
    {
        private static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        private static readonly List<string> buildOrder = new List<string>();
        internal static int activeHandle = 1;
        private static string activeName = "";
        private static int nextHandle = 2;
        private static string pendingLoad;

        public static event Events.UnityAction<Scene, LoadSceneMode> sceneLoaded;

        /// <summary>Engine side: registers a scene built in code under its name.</summary>
        public static void RegisterScene(string name, Action build)
        {
            if (!builders.ContainsKey(name)) buildOrder.Add(name);
            builders[name] = build;
        }

        public static Scene GetActiveScene() => new Scene { handle = activeHandle, name = activeName, buildIndex = buildOrder.IndexOf(activeName) };
        internal static Scene SceneFromHandle(int handle) =>
            handle == Scene.DontDestroyOnLoadScene ? new Scene { handle = handle, name = "DontDestroyOnLoad", buildIndex = -1 }
            : new Scene { handle = handle, name = handle == activeHandle ? activeName : "", buildIndex = -1 };

        /// <summary>
        /// Only single-scene loading exists here, with no overload that takes a LoadSceneMode as
        /// Unity's has; every load replaces the root objects that are not in the DontDestroyOnLoad
        /// scene.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            if (!builders.ContainsKey(sceneName))
            {
                Debug.LogError($"Scene '{sceneName}' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            pendingLoad = sceneName;
        }
        public static void LoadScene(int buildIndex) => LoadScene(buildOrder[buildIndex]);

        /// <summary>Engine side: loads now (the start uses it for the first scene).</summary>
        public static void LoadSceneNow(string sceneName) { LoadScene(sceneName); ProcessPendingLoad(); }

        internal static void ResetScenes() { activeName = ""; activeHandle = nextHandle++; EngineLoop.ActiveSceneHandle = activeHandle; pendingLoad = null; sceneLoaded = null; }

        internal static void ProcessPendingLoad()
        {
            if (pendingLoad == null) return;
            string name = pendingLoad;
            pendingLoad = null;
            foreach (var go in EngineLoop.AllObjects())
                if (!go.destroyed && go.transform.parent == null && go.sceneHandle != Scene.DontDestroyOnLoadScene && !go.IsAsset)
                    EngineLoop.DestroyNow(go);
            activeHandle = nextHandle++;
            activeName = name;
            EngineLoop.ActiveSceneHandle = activeHandle;
            Debug.Log($"[Scene] Loaded {name}");
            EngineLoop.BeginDefer();
            try { builders[name](); }
            finally { EngineLoop.EndDefer(); }
            sceneLoaded?.Invoke(GetActiveScene(), LoadSceneMode.Single);
        }
    }
}
