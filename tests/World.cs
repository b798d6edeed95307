using System;
using System.IO;
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Each test begins from an empty world with its own persistentDataPath.</summary>
    public abstract class World : IDisposable
    {
        protected readonly string DataPath;

        protected World()
        {
            EngineLoop.Reset();
            // The respawn point is static in the game; a fresh start of the program has none.
            PlayerRespawn.hasCheckpoint = false;
            PlayerRespawn.lastCheckPointPosition = Vector3.zero;
            PlayerRespawn.lastRoomBounds = null;
            InputSystem.Reset();
            Resources.ClearCache();
            DataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataPath);
            Application.SetPersistentDataPath(DataPath);
            Scenes.Register();
        }

        public void Dispose()
        {
            InputSystem.Reset();
            try { Directory.Delete(DataPath, true); } catch (IOException) { }
        }

        /// <summary>Loads a scene built by the given code, as Unity loads one.</summary>
        protected static void Scene(Action build, string name = "TestScene")
        {
            SceneManager.RegisterScene(name, build);
            SceneManager.LoadSceneNow(name);
        }

        /// <summary>An object with a box collider (solid, or a trigger zone) on a layer.</summary>
        protected static GameObject Box(string name, Vector3 pos, Vector2 size, string layer = "Default", bool trigger = false)
        {
            var go = new GameObject(name) { layer = LayerMask.NameToLayer(layer) };
            go.transform.position = pos;
            var box = go.AddComponent<BoxCollider2D>();
            box.size = size;
            box.isTrigger = trigger;
            return go;
        }

        protected static void Frames(int n) => EngineLoop.Run(n);
        protected static void Seconds(float s) => EngineLoop.RunSeconds(s);

        /// <summary>Holds a key (as bound in the actions file) for some frames, then lets it go.</summary>
        protected static void Hold(string key, int frames)
        {
            InputSystem.SetKey(key, true);
            Frames(frames);
            InputSystem.SetKey(key, false);
            Frames(1);
        }
        protected static void Press(string key) => Hold(key, 1);

        protected static GameObject Player => GameObject.FindWithTag("Player");

        /// <summary>The player takes a deadly hit; its savior Charlie comes, and is returned for his clip's events.</summary>
        protected static GameObject Die()
        {
            var stats = Player.GetComponent<PlayerStats>();
            stats.Damage(stats.currentHealth);
            return GameObject.Find("Charlie");
        }
        protected static T Find<T>() where T : UnityEngine.Object => UnityEngine.Object.FindAnyObjectByType<T>();
        protected static void NoExceptions() => Assert.Empty(EngineLoop.Exceptions.Select(e => e.ToString()));
    }
}
