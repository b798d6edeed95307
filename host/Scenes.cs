using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Unity.Cinemachine;
using UnityEngine.VFX;

namespace Host
{
    /// <summary>
    /// The scenes, built in code: only the objects the scripts need in order to run, joined as a
    /// Unity scene joins them (no level content).
    /// </summary>
    public static class Scenes
    {
        public static readonly string[] PlayScenes = { "Intro", "Level1", "Level2" };

        public static void Register()
        {
            SceneManager.RegisterScene("MainMenu", BuildMainMenu);
            foreach (var name in PlayScenes) SceneManager.RegisterScene(name, BuildPlayScene);
        }

        public static void BuildMainMenu()
        {
            new GameObject("EventSystem").AddComponent<EventSystem>();
            new GameObject("SaveManager").AddComponent<SaveManager>();
            var menu = new GameObject("MainMenu").AddComponent<MainMenu>();
            MakeButton("New Game", menu.NewGame);
            MakeButton("Continue", menu.Continue);
        }

        public static Button MakeButton(string name, UnityEngine.Events.UnityAction onClick)
        {
            var button = new GameObject(name).AddComponent<Button>();
            if (onClick != null) button.onClick.AddListener(onClick);
            return button;
        }

        public static void BuildPlayScene()
        {
            var ground = new GameObject("Ground");
            ground.layer = LayerMask.NameToLayer("Ground");
            ground.transform.position = new Vector3(0, -0.5f, 0);
            ground.AddComponent<BoxCollider2D>().size = new Vector2(400, 1);

            new GameObject("EventSystem").AddComponent<EventSystem>();
            var cameraObject = new GameObject("PlayerCamera");
            cameraObject.tag = "PlayerCamera";
            var vcam = cameraObject.AddComponent<CinemachineCamera>();
            cameraObject.AddComponent<CinemachineConfiner2D>();
            var main = new GameObject("Main Camera") { tag = "MainCamera" };
            main.AddComponent<Camera>();

            new GameObject("SaveManager").AddComponent<SaveManager>();
            var managers = new GameObject("Managers");
            managers.AddComponent<GameInitializer>();
            managers.AddComponent<UIManager>();

            var player = CreatePlayer(new Vector3(0, 0.8f, 0));
            var input = player.GetComponent<InputReader>();
            managers.GetComponent<UIManager>().Set("inputReader", input);
            player.GetComponent<PlayerRespawn>().Set("vcam", vcam);

            var pauseUI = new GameObject("PauseUI");
            var resume = MakeButton("Resume", null);
            resume.transform.SetParent(pauseUI.transform);
            var pause = managers.AddComponent<PauseMenu>().Set("inputReader", input).Set("pauseUI", pauseUI).Set("firstSelectedButton", resume.gameObject);
            resume.onClick.AddListener(pause.Resume);
            pauseUI.SetActive(false);
        }

        /// <summary>The player object with the components its scripts need from one another.</summary>
        public static GameObject CreatePlayer(Vector3 position)
        {
            var player = new GameObject("Player") { tag = "Player", layer = LayerMask.NameToLayer("Player") };
            player.transform.position = position;
            var rb = player.AddComponent<Rigidbody2D>();
            rb.gravityScale = 4f;
            rb.constraints = RigidbodyConstraints2D.FreezeRotation;
            player.AddComponent<BoxCollider2D>().size = new Vector2(0.8f, 1.6f);
            var groundCheck = player.Child("GroundCheck", new Vector3(0, -0.8f, 0));
            var input = player.AddComponent<InputReader>().Set("actions", Wiring.Actions());
            player.AddComponent<Animator>();
            player.AddComponent<SpriteRenderer>();
            player.AddComponent<AudioSource>();
            var controller = player.AddComponent<Controller>().Set("Charlie", new GameObject("Charlie"));
            controller.groundCheck = groundCheck.transform;
            controller.groundLayer = LayerMask.GetMask("Ground");
            controller.inputReader = input;
            player.AddComponent<PlayerStats>();
            var mana = player.AddComponent<PlayerMana>();
            player.AddComponent<PlayerAbilities>();
            player.AddComponent<NoraInventory>();
            var potions = player.AddComponent<PotionController>();
            player.AddComponent<AttackMover>();
            player.AddComponent<Knockback>();
            player.AddComponent<RubAttackController>().Set("impactPoint", groundCheck.transform).Set("enemyLayers", (LayerMask)LayerMask.GetMask("Enemy", "Boss"));
            var combat = player.AddComponent<PlayerCombat>().Set("potionController", potions);
            combat.enemyLayers = LayerMask.GetMask("Enemy", "Boss");
            var weapon = player.Child("PlayerWeapon", new Vector3(0.8f, 0, 0));
            weapon.layer = LayerMask.NameToLayer("PlayerWeapon");
            combat.playerWeapon = weapon;
            combat.attackPoint = weapon.transform;
            controller.attackHitboxTransform = weapon.transform;
            combat.attackHitbox = Hitbox(player, "AttackHitbox", new Vector3(0.9f, 0, 0), new Vector2(1.2f, 1f), false);
            combat.airAttackHitBox = Hitbox(player, "AirAttackHitbox", new Vector3(0.9f, 0, 0), new Vector2(1.2f, 1f), false);
            combat.pogoHitbox = Hitbox(player, "PogoHitbox", new Vector3(0, -1.1f, 0), new Vector2(1f, 0.8f), true);
            player.AddComponent<PlayerHeal>().Set("inputReader", input).Set("playerMana", mana).Set("playerStats", player.GetComponent<PlayerStats>());
            player.AddComponent<PlayerRespawn>();
            player.AddComponent<SniffController>().Set("inputReader", input);
            Wiring.FillPlaceholders(player);
            return player;
        }

        private static Collider2D Hitbox(GameObject player, string name, Vector3 offset, Vector2 size, bool pogo)
        {
            var go = player.Child(name, offset);
            go.layer = LayerMask.NameToLayer("PlayerWeapon");
            go.tag = "PlayerWeapon";
            var box = go.AddComponent<BoxCollider2D>();
            box.size = size;
            box.isTrigger = true;
            go.AddComponent<PlayerAttackHitbox>().Set("canPogo", pogo);
            box.enabled = false;
            return box;
        }
    }
}
