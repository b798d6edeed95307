using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Host
{
    /// <summary>
    /// The start: plays the engine's part. Registers the scenes, connects one gamepad, loads "MainMenu",
    /// then reads typed commands from standard input and prints a status line after each one.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string dataPath = args.Length > 0 ? args[0] : Path.Combine(Directory.GetCurrentDirectory(), "persistent");
            Directory.CreateDirectory(dataPath);
            Application.SetPersistentDataPath(dataPath);
            Scenes.Register();
            UnityEngine.InputSystem.Gamepad.Add("Xbox Wireless Controller", "Microsoft");
            SceneManager.LoadSceneNow("MainMenu");
            EngineLoop.Step();
            Console.WriteLine(Status());
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (!Run(line.Trim())) break;
                Console.WriteLine(Status());
            }
            return 0;
        }

        /// <summary>One typed command: a key name with frames to hold it, wait N, click BUTTON, quit.</summary>
        public static bool Run(string command)
        {
            if (command.Length == 0) return true;
            string[] parts = command.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            string word = parts[0];
            string rest = parts.Length > 1 ? parts[1].Trim() : "";
            switch (word)
            {
                case "quit": return false;
                case "wait":
                    EngineLoop.Run(int.TryParse(rest, out int n) ? n : 1);
                    return true;
                case "click":
                    var button = UnityEngine.Object.FindObjectsByType<UnityEngine.UI.Button>(FindObjectsSortMode.None).FirstOrDefault(b => b.name == rest);
                    if (button == null) Console.WriteLine($"No button '{rest}'");
                    else { button.Click(); EngineLoop.Step(); }
                    return true;
                default:
                    int frames = int.TryParse(rest, out int f) ? Math.Max(1, f) : 1;
                    try { UnityEngine.InputSystem.InputSystem.SetKey(word, true); }
                    catch (ArgumentException) { Console.WriteLine($"Unknown command or key '{word}'"); return true; }
                    EngineLoop.Run(frames);
                    UnityEngine.InputSystem.InputSystem.SetKey(word, false);
                    EngineLoop.Step();
                    return true;
            }
        }

        public static string Status()
        {
            string scene = SceneManager.GetActiveScene().name;
            var player = GameObject.FindWithTag("Player");
            if (player == null) return $"[status] scene={scene}";
            var stats = player.GetComponent<PlayerStats>();
            var mana = player.GetComponent<PlayerMana>();
            Vector3 p = player.transform.position;
            return $"[status] scene={scene} pos=({p.x:F2}, {p.y:F2}) health={stats?.currentHealth} mana={mana?.CurrentMana}";
        }
    }
}
