/*
 * Builds each scene in code as builder methods that create GameObjects, add the scripts'
 * components and give each script the references it reads. Register has to run first: it loads the
 * one input actions asset and maps the menu name and every play-scene name to a builder.
 * BuildPlayScene calls Ground, MainCamera, CreatePlayer, DialogueUI and TravelUI in turn. It then
 * links the player's components to the managers and UI objects it made. CreatePlayer reads the
 * shared actions asset, so the call order matters.
 */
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
        /// <summary>
        /// Each of these names gets the same player, managers and UI from BuildPlayScene; only the
        /// name Level2 changes which level manager is added.
        /// </summary>
        public static readonly string[] PlayScenes = { "Intro", "Level1", "Level2" };

        /// <summary>One actions asset for every scene of a run, as Unity loads an asset once.</summary>
        private static UnityEngine.InputSystem.InputActionAsset actions;

        /// <summary>
        /// Must run before any scene is built: CreatePlayer hands the static actions field to every
        /// InputReader, so a player built earlier would be given null.
        /// </summary>
        public static void Register()
        {
            actions = Wiring.Actions();
            SceneManager.RegisterScene("MainMenu", BuildMainMenu);
            foreach (var name in PlayScenes) SceneManager.RegisterScene(name, BuildPlayScene);
        }

        /// <summary>
        /// The menu scene has its own EventSystem and SaveManager, and its two buttons call the
        /// MainMenu component's methods directly; neither button is parented to a canvas.
        /// </summary>
        public static void BuildMainMenu()
        {
            new GameObject("EventSystem").AddComponent<EventSystem>();
            new GameObject("SaveManager").AddComponent<SaveManager>();
            var menu = new GameObject("MainMenu").AddComponent<MainMenu>();
            MakeButton("New Game", menu.NewGame);
            MakeButton("Continue", menu.Continue);
        }

        /// <summary>
        /// Creates a bare, unparented object holding only a Button and returns the Button, so
        /// callers can parent it or add listeners later. A null onClick adds no listener, for
        /// buttons whose handler belongs to a component built afterwards.
        /// </summary>
        public static Button MakeButton(string name, UnityEngine.Events.UnityAction onClick)
        {
            var button = new GameObject(name).AddComponent<Button>();
            if (onClick != null) button.onClick.AddListener(onClick);
            return button;
        }

        /// <summary>The play scene's floor: on the Ground layer and tagged Ground.</summary>
        public static GameObject Ground()
        {
            // At y = -0.5 with a 400 by 1 box, the collider spans y -1 to 0, so its top surface is
            // y = 0; the player at y 0.8 with a 1.6-tall box rests with its feet exactly there.
            var ground = new GameObject("Ground") { tag = "Ground", layer = LayerMask.NameToLayer("Ground") };
            ground.transform.position = new Vector3(0, -0.5f, 0);
            ground.AddComponent<BoxCollider2D>().size = new Vector2(400, 1);
            return ground;
        }

        /// <summary>The Main Camera, behind the 2D scene's plane.</summary>
        public static Camera MainCamera()
        {
            // At z = -10 the camera sits ten units in front of the z = 0 plane the 2D objects use;
            // the MainCamera tag is the one Unity's Camera.main looks up.
            var main = new GameObject("Main Camera") { tag = "MainCamera" };
            main.transform.position = new Vector3(0, 0, -10);
            return main.AddComponent<Camera>();
        }

        /// <summary>
        /// Objects are made in dependency order: managers, then the player whose InputReader the
        /// managers and panels take, then the canvas panels that need both. Each Set hands over an
        /// object made earlier, so moving a step means moving the values it depends on.
        /// </summary>
        public static void BuildPlayScene()
        {
            Ground();

            new GameObject("EventSystem").AddComponent<EventSystem>();
            // The gameplay camera is a Cinemachine camera with a 2D confiner on its own object
            // tagged PlayerCamera; PlayerRespawn gets this vcam once the player exists.
            var cameraObject = new GameObject("PlayerCamera");
            cameraObject.tag = "PlayerCamera";
            var vcam = cameraObject.AddComponent<CinemachineCamera>();
            cameraObject.AddComponent<CinemachineConfiner2D>();
            MainCamera();

            new GameObject("SaveManager").AddComponent<SaveManager>();
            var managers = new GameObject("Managers");
            managers.AddComponent<GameInitializer>();
            managers.AddComponent<UIManager>();
            // LocalizationManager gets a fresh, empty LocalizationData for each of its two keys;
            // Set returns the component, so the calls chain.
            managers.AddComponent<LocalizationManager>()
                .Set("russian", ScriptableObject.CreateInstance<LocalizationData>())
                .Set("english", ScriptableObject.CreateInstance<LocalizationData>());
            new GameObject("InputDeviceManager").AddComponent<InputDeviceManager>();
            managers.AddComponent<GamepadVibration>();
            managers.AddComponent<Hitstop>();
            managers.AddComponent<MusicManager>();
            managers.AddComponent<MushroomNetwork>();
            managers.AddComponent<LevelBossRespawnManager>();
            managers.AddComponent<SoulOrbEventsManager>().Set("rubAnimObject", new GameObject("RubAltarAnimation"));
            // Picked by the active scene's name: Level2 gets Level2Manager, and any other name,
            // Intro and Level1 included, gets Level1Manager.
            if (SceneManager.GetActiveScene().name == "Level2") managers.AddComponent<Level2Manager>();
            else managers.AddComponent<Level1Manager>();

            // The player's InputReader is shared from here on with UIManager, PauseMenu and the
            // dialogue and travel panels.
            var player = CreatePlayer(new Vector3(0, 0.8f, 0));
            var input = player.GetComponent<InputReader>();
            managers.GetComponent<UIManager>().Set("inputReader", input);
            player.GetComponent<PlayerRespawn>().Set("vcam", vcam);

            var canvas = new GameObject("Canvas");
            var pauseUI = canvas.Child("PauseUI");
            // Made without a listener because PauseMenu takes this button as its
            // firstSelectedButton, so the button has to exist first; pause.Resume is bound once
            // the PauseMenu does.
            var resume = MakeButton("Resume", null);
            resume.transform.SetParent(pauseUI.transform);
            var pause = managers.AddComponent<PauseMenu>().Set("inputReader", input).Set("pauseUI", pauseUI).Set("firstSelectedButton", resume.gameObject);
            resume.onClick.AddListener(pause.Resume);
            MakeButton("Restart", pause.Restart).transform.SetParent(pauseUI.transform);
            MakeButton("Main Menu", pause.ReturnToMainMenu).transform.SetParent(pauseUI.transform);
            pauseUI.SetActive(false);

            DialogueUI(canvas, input);

            TravelUI(canvas, player, input);

            var notice = canvas.Child("NoticePanel");
            managers.AddComponent<NoticeManager>().Set("noticePanel", notice).Set("noticeText", notice.AddComponent<TMPro.TextMeshProUGUI>());
            // Each panel's Animator sits with its script, where its clips' events are sent.
            var titleSystem = canvas.Child("LocationTitleSystem");
            var title = titleSystem.Child("LocationTitle");
            titleSystem.AddComponent<LocationTitleSystem>().Set("locationTitlePanel", title)
                .Set("locationNameText", title.Child("Name").AddComponent<TMPro.TextMeshProUGUI>())
                .Set("locationSubtitleText", title.Child("Subtitle").AddComponent<TMPro.TextMeshProUGUI>())
                .Set("panelAnimator", titleSystem.AddComponent<Animator>());
            var learning = canvas.Child("LearningSystem");
            var tip = learning.Child("LearningPanel");
            learning.AddComponent<LearningSystem>().Set("learningPanel", tip)
                .Set("learningText", tip.Child("Text").AddComponent<TMPro.TextMeshProUGUI>())
                .Set("buttonImage", tip.Child("Icon").AddComponent<Image>())
                .Set("panelAnimator", learning.AddComponent<Animator>())
                .Set("inputIconsData", ScriptableObject.CreateInstance<InputIconsData>());

            // LifeCoin is a prefab template that HealthUI takes as lifeCoinPrefab, not a scene
            // object. Its Animator carries the cure and addMaxHealth triggers and the temporary
            // bool.
            var coin = EngineLoop.Prefab("LifeCoin");
            var coinAnimator = coin.AddComponent<Animator>();
            coinAnimator.AddParameter("cure", AnimatorControllerParameterType.Trigger);
            coinAnimator.AddParameter("addMaxHealth", AnimatorControllerParameterType.Trigger);
            coinAnimator.AddParameter("temporary", AnimatorControllerParameterType.Bool);
            coin.AddComponent<LifeCoinUI>();
            Wiring.FillPlaceholders(coin);
            var health = canvas.Child("HealthUI").AddComponent<HealthUI>();
            health.playerStats = player.GetComponent<PlayerStats>();
            health.lifeCoinPrefab = coin;
            // The container is the HealthUI object's own transform under the canvas.
            health.lifeContainer = health.transform;
            canvas.Child("ManaBar").AddComponent<ManaBarUI>()
                .Set("fillImage", canvas.Child("ManaFill").AddComponent<Image>()).Set("playerMana", player.GetComponent<PlayerMana>());

            var inventoryPanel = canvas.Child("InventoryPanel");
            var slots = new[] { MakeButton("Slot0", null), MakeButton("Slot1", null), MakeButton("Slot2", null) };
            foreach (var b in slots) b.transform.SetParent(inventoryPanel.transform);
            var inventoryUI = inventoryPanel.AddComponent<InventoryUI>().Set("inventory", player.GetComponent<NoraInventory>()).Set("slotButtons", slots);
            var potionBag = canvas.Child("PotionBag").AddComponent<PotionBagUI>();
            // The inventory panel starts hidden; the player's Controller is given the panel and
            // both UI components.
            inventoryPanel.SetActive(false);
            player.GetComponent<Controller>().Set("inventoryPanel", inventoryPanel).Set("inventoryUI", inventoryUI).Set("potionBagUI", potionBag);
            // Runs last, once every manager component is on the object and every explicit Set has
            // been made.
            Wiring.FillPlaceholders(managers);
        }

        /// <summary>The dialogue panel with portraits, names, text and the submit button bound to OnInteract.</summary>
        public static DialogueManager DialogueUI(GameObject canvas, InputReader input)
        {
            // The Panel script and the DialogueManager share one InputReader. The manager goes on
            // the object passed in, while its portraits, names and text are children of the panel.
            var panel = canvas.Child("DialoguePanel");
            panel.AddComponent<Panel>().Set("inputReader", input);
            var dialogue = canvas.AddComponent<DialogueManager>()
                .Set("dialoguePanel", panel).Set("inputReader", input)
                .Set("leftIcon", panel.Child("LeftIcon").AddComponent<Image>())
                .Set("leftName", panel.Child("LeftName").AddComponent<TMPro.TextMeshProUGUI>())
                .Set("rightIcon", panel.Child("RightIcon").AddComponent<Image>())
                .Set("rightName", panel.Child("RightName").AddComponent<TMPro.TextMeshProUGUI>())
                .Set("dialogueText", panel.Child("DialogueText").AddComponent<TMPro.TextMeshProUGUI>());
            // The submit button is made after the manager because its listener is the manager's
            // OnInteract; it is kept in the public submitButton field and parented under the
            // panel.
            dialogue.submitButton = MakeButton("Submit", dialogue.OnInteract);
            dialogue.submitButton.transform.SetParent(panel.transform);
            return dialogue;
        }

        /// <summary>The fast-travel menu: its panel, the list the rows go in, and the row prefab.</summary>
        public static MushroomTravelUI TravelUI(GameObject canvas, GameObject player, InputReader input)
        {
            var panel = canvas.Child("TravelPanel");
            panel.AddComponent<Panel>().Set("inputReader", input);
            // TravelButton is a prefab template: its text and Button sit on the same object as
            // MushroomTravelButton, with a Current child as the indicator.
            var button = EngineLoop.Prefab("TravelButton");
            button.AddComponent<MushroomTravelButton>()
                .Set("buttonText", button.AddComponent<TMPro.TextMeshProUGUI>())
                .Set("button", button.AddComponent<Button>())
                .Set("currentIndicator", button.Child("Current"));
            return canvas.AddComponent<MushroomTravelUI>().Set("player", player).Set("panel", panel)
                .Set("buttonContainer", panel.Child("Buttons").transform)
                .Set("buttonPrefab", button.GetComponent<MushroomTravelButton>()).Set("inputReader", input);
        }

        /// <summary>The player object with the components its scripts need from one another.</summary>
        public static GameObject CreatePlayer(Vector3 position)
        {
            var player = new GameObject("Player") { tag = "Player", layer = LayerMask.NameToLayer("Player") };
            player.transform.position = position;
            var rb = player.AddComponent<Rigidbody2D>();
            // Gravity scale 4 makes the body fall four times as fast as plain gravity would;
            // frozen rotation keeps the box collider upright.
            rb.gravityScale = 4f;
            rb.constraints = RigidbodyConstraints2D.FreezeRotation;
            player.AddComponent<BoxCollider2D>().size = new Vector2(0.8f, 1.6f);
            // GroundCheck sits 0.8 below the centre, at the bottom edge of the 1.6-tall box; the
            // Controller gets it with the Ground layer mask, and RubAttackController uses it as
            // the impact point.
            var groundCheck = player.Child("GroundCheck", new Vector3(0, -0.8f, 0));
            var agro = player.Child("AgroTrigger");
            agro.tag = "PlayerAgroTrigger";
            agro.layer = LayerMask.NameToLayer("Ignore Raycast");
            var agroBox = agro.AddComponent<BoxCollider2D>();
            agroBox.size = new Vector2(0.8f, 1.6f);
            agroBox.isTrigger = true;
            var input = player.AddComponent<InputReader>().Set("actions", actions);
            var animator = player.AddComponent<Animator>();
            foreach (var flag in new[] { "IsGrounded", "isDead", "isFalling", "isJumping" })
                animator.AddParameter(flag, AnimatorControllerParameterType.Bool);
            animator.AddParameter("move", AnimatorControllerParameterType.Int);
            player.AddComponent<SpriteRenderer>();
            player.AddComponent<AudioSource>();
            // Charlie is a separate root object, not a child of the player; the Controller,
            // PlayerRespawn and Charlie's own RespawnTrigger all refer to it.
            var charlie = new GameObject("Charlie");
            var controller = player.AddComponent<Controller>().Set("Charlie", charlie).Set("saviorAnimator", charlie.AddComponent<Animator>());
            controller.groundCheck = groundCheck.transform;
            controller.groundLayer = LayerMask.GetMask("Ground");
            controller.inputReader = input;
            player.AddComponent<PlayerStats>().maxHealth = 5;
            var mana = player.AddComponent<PlayerMana>();
            player.AddComponent<PlayerAbilities>();
            player.AddComponent<NoraInventory>();
            var potions = player.AddComponent<PotionController>();
            player.AddComponent<AttackMover>();
            player.AddComponent<Knockback>();
            // LayerMask.GetMask returns an int, which is cast to LayerMask before it goes through
            // Set; combat.enemyLayers below takes it by plain assignment. Both masks cover Enemy
            // and Boss.
            player.AddComponent<RubAttackController>().Set("impactPoint", groundCheck.transform).Set("enemyLayers", (LayerMask)LayerMask.GetMask("Enemy", "Boss"));
            var combat = player.AddComponent<PlayerCombat>().Set("potionController", potions);
            combat.enemyLayers = LayerMask.GetMask("Enemy", "Boss");
            // PlayerWeapon sits 0.8 right of the centre, at the body collider's right edge, and
            // serves as the combat attack point and the Controller's hitbox transform.
            var weapon = player.Child("PlayerWeapon", new Vector3(0.8f, 0, 0));
            weapon.layer = LayerMask.NameToLayer("PlayerWeapon");
            combat.playerWeapon = weapon;
            combat.attackPoint = weapon.transform;
            controller.attackHitboxTransform = weapon.transform;
            // The ground and air hitboxes share the 0.9 offset and 1.2 by 1 size; only the pogo
            // box, 1.1 below the centre and 1 by 0.8, gets canPogo true.
            combat.attackHitbox = Hitbox(player, "AttackHitbox", new Vector3(0.9f, 0, 0), new Vector2(1.2f, 1f), false);
            combat.airAttackHitBox = Hitbox(player, "AirAttackHitbox", new Vector3(0.9f, 0, 0), new Vector2(1.2f, 1f), false);
            combat.pogoHitbox = Hitbox(player, "PogoHitbox", new Vector3(0, -1.1f, 0), new Vector2(1f, 0.8f), true);
            player.AddComponent<PlayerHeal>().Set("inputReader", input).Set("playerMana", mana).Set("playerStats", player.GetComponent<PlayerStats>());
            player.AddComponent<PlayerRespawn>();
            player.AddComponent<SniffController>().Set("inputReader", input);
            player.AddComponent<PlayerSounds>();
            var noraEvents = player.AddComponent<NoraAnimationEvents>().Set("controller", controller).Set("airAttackHitBox", combat.airAttackHitBox);
            player.GetComponent<Knockback>().Set("takeDamageEff", noraEvents);
            // RespawnTrigger on Charlie gets PlayerRespawn together with the player's sprite and
            // the player's body collider.
            var respawn = player.GetComponent<PlayerRespawn>().Set("Charlie", charlie);
            charlie.AddComponent<RespawnTrigger>().Set("respawn", respawn)
                .Set("playerSprite", player.GetComponent<SpriteRenderer>()).Set("playerCol", player.GetComponent<Collider2D>());
            Wiring.FillPlaceholders(player);
            return player;
        }

        /// <summary>
        /// Builds one hitbox as a child of the player on the PlayerWeapon layer and tag, with a
        /// trigger box and a PlayerAttackHitbox whose canPogo is the pogo argument. The box is
        /// returned disabled; NoraAnimationEvents' EnableAirHitBox is what turns the air box on.
        /// </summary>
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
