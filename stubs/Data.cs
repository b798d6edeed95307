// Plain stand-in for Unity's JsonUtility, PlayerPrefs, Resources and Application, written for this
// project; not Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Serializes what Unity's serializer would: public instance fields and non-public fields marked
    /// [SerializeField], minus [NonSerialized], static, const and readonly fields. Supported field
    /// types: string, bool, float, double, the integer types, enums (written as numbers), structs and
    /// classes marked [Serializable] (Vector2, Vector3, Color...), and T[] / List&lt;T&gt; of these.
    /// Other field types (DateTime, Dictionary, UnityEngine.Object references...) are skipped.
    /// </summary>
    public static class JsonUtility
    {
        // Unity stops following nested plain classes after this many levels.
        private const int MaxDepth = 10;

        private static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

        /// <summary>Returns "" for null, like Unity.</summary>
        public static string ToJson(object obj, bool prettyPrint = false)
        {
            if (obj == null) return "";
            var options = new JsonWriterOptions
            {
                Indented = prettyPrint,
                IndentSize = 4,
                NewLine = "\n",
                Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
            };
            using var stream = new MemoryStream();
            using (var writer = new Utf8JsonWriter(stream, options))
                WriteObject(writer, obj, 0);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// Makes a new T and fills it from the text; keys that are missing keep the field
        /// initializer's value, unknown keys are ignored. Malformed text throws ArgumentException.
        /// </summary>
        public static T FromJson<T>(string json)
        {
            if (string.IsNullOrEmpty(json)) return default;
            Type type = typeof(T);
            if (type.IsAbstract || type.IsInterface || typeof(Object).IsAssignableFrom(type))
                throw new ArgumentException($"Cannot deserialize JSON to new instances of type '{type.Name}.'");
            object target = CreateInstance(type);
            using (JsonDocument doc = Parse(json))
                Populate(doc.RootElement, target, 0);
            return (T)target;
        }

        /// <summary>Fills the fields of an existing object from the text.</summary>
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (string.IsNullOrEmpty(json)) return;
            if (objectToOverwrite == null) throw new ArgumentNullException(nameof(objectToOverwrite));
            using (JsonDocument doc = Parse(json))
                Populate(doc.RootElement, objectToOverwrite, 0);
        }

        private static JsonDocument Parse(string json)
        {
            JsonDocument doc;
            try { doc = JsonDocument.Parse(json); }
            catch (JsonException e) { throw new ArgumentException("JSON parse error: " + e.Message, e); }
            if (doc.RootElement.ValueKind != JsonValueKind.Object)
            {
                doc.Dispose();
                throw new ArgumentException("JSON must represent an object type.");
            }
            return doc;
        }

        // ---- which fields ----

        private static FieldInfo[] SerializedFields(Type type)
        {
            lock (fieldCache)
            {
                if (fieldCache.TryGetValue(type, out FieldInfo[] cached)) return cached;
                // Base classes first, as Unity orders them; engine base classes carry no data.
                var chain = new List<Type>();
                for (Type t = type; t != null && t != typeof(object) && t != typeof(ValueType) && !IsEngineBase(t); t = t.BaseType)
                    chain.Insert(0, t);
                var fields = new List<FieldInfo>();
                foreach (Type t in chain)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsStatic || f.IsLiteral || f.IsInitOnly) continue;
                        if (f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                        if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                        if (!IsSupported(f.FieldType)) continue;
                        fields.Add(f);
                    }
                }
                return fieldCache[type] = fields.ToArray();
            }
        }

        private static bool IsEngineBase(Type t) => t.Namespace == "UnityEngine" && typeof(Object).IsAssignableFrom(t);

        private static bool IsSupported(Type t)
        {
            if (IsLeaf(t) || IsComposite(t)) return true;
            Type e = ElementType(t);
            return e != null && (IsLeaf(e) || IsComposite(e));
        }

        private static bool IsInteger(Type t) =>
            t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) ||
            t == typeof(sbyte) || t == typeof(ushort) || t == typeof(uint) || t == typeof(ulong);

        private static bool IsLeaf(Type t) =>
            t == typeof(string) || t == typeof(bool) || t == typeof(float) || t == typeof(double) || IsInteger(t) || t.IsEnum;

        // A [Serializable] class or struct of the project or the engine (System types such as
        // DateTime or Dictionary are not serialized by Unity, even though .NET marks them).
        private static bool IsComposite(Type t)
        {
            if (IsLeaf(t) || t.IsPrimitive || t.IsArray || t.IsPointer || t.IsInterface || t.IsAbstract || t.IsGenericTypeDefinition) return false;
            if (typeof(Object).IsAssignableFrom(t) || typeof(Delegate).IsAssignableFrom(t)) return false;
            if (t.Namespace != null && (t.Namespace == "System" || t.Namespace.StartsWith("System.", StringComparison.Ordinal))) return false;
            return t.IsDefined(typeof(SerializableAttribute), false);
        }

        // Element type of T[] or List<T>, else null.
        private static Type ElementType(Type t)
        {
            if (t.IsSZArray) return t.GetElementType();
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return t.GetGenericArguments()[0];
            return null;
        }

        // Fields whose type can nest without end (plain classes) stop at MaxDepth.
        private static bool TooDeep(Type t, int depth)
        {
            if (depth < MaxDepth) return false;
            Type e = ElementType(t) ?? t;
            return IsComposite(e) && !e.IsValueType;
        }

        private static object CreateInstance(Type t)
        {
            try { return Activator.CreateInstance(t, nonPublic: true); }
            catch (MissingMethodException) { return RuntimeHelpers.GetUninitializedObject(t); }
        }

        // ---- writing ----

        private static void WriteObject(Utf8JsonWriter w, object obj, int depth)
        {
            w.WriteStartObject();
            foreach (FieldInfo f in SerializedFields(obj.GetType()))
            {
                if (TooDeep(f.FieldType, depth)) continue;
                w.WritePropertyName(f.Name);
                WriteValue(w, f.FieldType, f.GetValue(obj), depth);
            }
            w.WriteEndObject();
        }

        private static void WriteValue(Utf8JsonWriter w, Type t, object v, int depth)
        {
            if (t == typeof(string)) w.WriteStringValue((string)v ?? "");
            else if (t == typeof(bool)) w.WriteBooleanValue((bool)v);
            else if (t == typeof(float)) WriteFloat(w, (float)v);
            else if (t == typeof(double)) WriteDouble(w, (double)v);
            else if (t == typeof(ulong) || (t.IsEnum && Enum.GetUnderlyingType(t) == typeof(ulong)))
                w.WriteNumberValue(Convert.ToUInt64(v, CultureInfo.InvariantCulture));
            else if (IsInteger(t) || t.IsEnum) w.WriteNumberValue(Convert.ToInt64(v, CultureInfo.InvariantCulture));
            else if (ElementType(t) is Type e)
            {
                w.WriteStartArray();
                if (v != null)
                    foreach (object item in (IEnumerable)v)
                        WriteValue(w, e, item, depth);
                w.WriteEndArray();
            }
            else WriteObject(w, v ?? CreateInstance(t), depth + 1); // Unity writes a null class as a default one
        }

        // JSON has no NaN or Infinity; they are written as the strings "NaN", "Infinity", "-Infinity".
        internal static void WriteFloat(Utf8JsonWriter w, float f)
        {
            if (float.IsFinite(f)) w.WriteNumberValue(f);
            else w.WriteStringValue(f.ToString(CultureInfo.InvariantCulture));
        }

        private static void WriteDouble(Utf8JsonWriter w, double d)
        {
            if (double.IsFinite(d)) w.WriteNumberValue(d);
            else w.WriteStringValue(d.ToString(CultureInfo.InvariantCulture));
        }

        // ---- reading ----

        private static void Populate(JsonElement json, object target, int depth)
        {
            foreach (FieldInfo f in SerializedFields(target.GetType()))
            {
                if (TooDeep(f.FieldType, depth)) continue;
                if (!json.TryGetProperty(f.Name, out JsonElement value)) continue;
                if (TryRead(value, f.FieldType, f.GetValue(target), depth, out object result))
                    f.SetValue(target, result);
            }
        }

        // False when the JSON value does not fit the type; the field then keeps its value.
        private static bool TryRead(JsonElement e, Type t, object current, int depth, out object result)
        {
            result = null;
            if (t == typeof(string))
            {
                if (e.ValueKind != JsonValueKind.String) return false;
                result = e.GetString();
                return true;
            }
            if (t == typeof(bool))
            {
                if (e.ValueKind != JsonValueKind.True && e.ValueKind != JsonValueKind.False) return false;
                result = e.GetBoolean();
                return true;
            }
            if (t == typeof(float) || t == typeof(double))
            {
                if (!TryReadDouble(e, out double d)) return false;
                result = t == typeof(float) ? (object)(float)d : d;
                return true;
            }
            if (IsInteger(t) || t.IsEnum)
            {
                if (e.ValueKind != JsonValueKind.Number) return false;
                Type target = t.IsEnum ? Enum.GetUnderlyingType(t) : t;
                object n;
                if (e.TryGetInt64(out long l)) n = l;
                else if (e.TryGetUInt64(out ulong u)) n = u;
                else if (e.TryGetDouble(out double d)) n = Math.Truncate(d);
                else return false;
                try { n = Convert.ChangeType(n, target, CultureInfo.InvariantCulture); }
                catch (OverflowException) { return false; }
                result = t.IsEnum ? Enum.ToObject(t, n) : n;
                return true;
            }
            if (ElementType(t) is Type elementType)
            {
                if (e.ValueKind != JsonValueKind.Array) return false;
                var items = new List<object>();
                foreach (JsonElement item in e.EnumerateArray())
                {
                    if (!TryRead(item, elementType, null, depth, out object value))
                        value = DefaultElement(elementType);
                    items.Add(value);
                }
                if (t.IsArray)
                {
                    Array array = Array.CreateInstance(elementType, items.Count);
                    for (int i = 0; i < items.Count; i++) array.SetValue(items[i], i);
                    result = array;
                }
                else
                {
                    var list = (IList)Activator.CreateInstance(t);
                    foreach (object item in items) list.Add(item);
                    result = list;
                }
                return true;
            }
            if (IsComposite(t))
            {
                if (e.ValueKind != JsonValueKind.Object) return false;
                object instance = current ?? CreateInstance(t);
                Populate(e, instance, depth + 1);
                result = instance;
                return true;
            }
            return false;
        }

        internal static bool TryReadDouble(JsonElement e, out double d)
        {
            d = 0;
            if (e.ValueKind == JsonValueKind.Number) return e.TryGetDouble(out d);
            if (e.ValueKind == JsonValueKind.String)
                return double.TryParse(e.GetString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            return false;
        }

        // What an unreadable array element becomes: "" for strings, a fresh instance for
        // classes, the default for value types.
        private static object DefaultElement(Type t)
        {
            if (t == typeof(string)) return "";
            if (t.IsValueType || IsComposite(t)) return CreateInstance(t);
            return null;
        }
    }

    /// <summary>
    /// Keeps string values in memory; Save() writes them to playerprefs.json under
    /// Application.persistentDataPath. The file is read on first access, and again after the path is set.
    /// </summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, string> values; // null = not loaded
        private static string loadedFrom;

        private static string FilePath => Path.Combine(Application.PersistentPathNoCreate, "playerprefs.json");

        private static Dictionary<string, string> Values
        {
            get
            {
                string path = FilePath;
                if (values == null || loadedFrom != path)
                {
                    // A missing or unreadable file gives empty prefs (Unity never fails on its prefs store).
                    values = new Dictionary<string, string>();
                    try { if (File.Exists(path)) values = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? values; }
                    catch (JsonException) { }
                    loadedFrom = path;
                }
                return values;
            }
        }

        /// <summary>Engine side: forget what is in memory, so the next access reads the file.</summary>
        internal static void Reload()
        {
            values = null;
            loadedFrom = null;
        }

        public static string GetString(string key, string defaultValue) => Values.TryGetValue(key, out string v) ? v : defaultValue;
        public static void SetString(string key, string value) => Values[key] = value ?? "";

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }
    }

    public static class Application
    {
        private static string persistentPath; // full path; null = the default, chosen on first use

        /// <summary>The folder for save files; created when read. Default: "persistent" under the current directory.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = PersistentPathNoCreate;
                Directory.CreateDirectory(path);
                return path;
            }
        }

        internal static string PersistentPathNoCreate =>
            persistentPath ??= Path.Combine(Directory.GetCurrentDirectory(), "persistent");

        /// <summary>
        /// Engine side (the start program and the tests): points persistentDataPath somewhere else
        /// (null or "" goes back to the default) and makes PlayerPrefs read its file there afresh.
        /// </summary>
        public static void SetPersistentDataPath(string path)
        {
            persistentPath = string.IsNullOrEmpty(path) ? null : Path.GetFullPath(path);
            PlayerPrefs.Reload();
        }

        public static bool isPlaying => true;
    }

    /// <summary>
    /// Loads the project's ScriptableObject assets from JSON files:
    /// &lt;AppContext.BaseDirectory&gt;/Resources/&lt;path&gt;.json.
    /// </summary>
    public static class Resources
    {
        private static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        /// <summary>
        /// Returns null when the file is missing or the asset is not a T. The same path gives the
        /// same object until ClearCache.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            if (path == null) throw new ArgumentNullException(nameof(path));
            if (!typeof(ScriptableObject).IsAssignableFrom(typeof(T)))
                throw new NotSupportedException($"Resources.Load<{typeof(T).Name}>: this stand-in only loads ScriptableObject assets from JSON files.");

            if (cache.TryGetValue(path, out Object cached) && cached != null)
                return cached as T;

            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path.Replace('/', Path.DirectorySeparatorChar) + ".json");
            if (!File.Exists(file)) return null;

            ScriptableObject asset = ScriptableObject.CreateInstance(typeof(T));
            JsonUtility.FromJsonOverwrite(File.ReadAllText(file), asset);
            asset.name = Path.GetFileName(path);
            cache[path] = asset;
            return asset as T;
        }

        /// <summary>Engine side: forget loaded assets (the tests call it when they reset the world).</summary>
        public static void ClearCache() => cache.Clear();
    }
}
