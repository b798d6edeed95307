/*
 * Covers level objects the player meets in a running scene: doors and locks, breakable walls and
 * saved events, lifts, room teleports and area cameras, the ball mini-game, sniff zones, bubbles,
 * fleeing items and mushroom travel. Each test builds its scene inside a Scene callback using
 * PlayScene, which here also adds an EventSystem and a UIManager given the player's InputReader.
 * Components are configured through chained Set calls with member names, then passed to
 * Wiring.FillPlaceholders before the first frame. Play is driven with World's key presses and time
 * steps, and saved results are read back from savegame.json through SaveFile.
 */
using System.Linq;
using Host;
using TMPro;
using Unity.Cinemachine;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class WorldJobTests : World
    {
        /// <summary>Ground, EventSystem, UIManager and the player, as a play scene joins them.</summary>
        private static GameObject PlayScene(float playerX = 0, float playerY = 0.8f)
        {
            // Only creates objects and loads no scene, so it must be called inside a Scene build
            // callback. It returns the player so callers can pass on its InputReader.
            Scenes.Ground();
            new GameObject("EventSystem").AddComponent<EventSystem>();
            var player = Scenes.CreatePlayer(new Vector3(playerX, playerY, 0));
            new GameObject("Managers").AddComponent<UIManager>().Set("inputReader", player.GetComponent<InputReader>());
            return player;
        }

        private static BoxCollider2D Zone(string name, Vector3 position, Vector2 size, GameObject parent = null)
        {
            // With a parent, the zone is made through Child with the position passed there;
            // without one, the world position is set directly. Either way it ends as a trigger box
            // of the given size.
            var go = parent != null ? parent.Child(name, position) : new GameObject(name);
            if (parent == null) go.transform.position = position;
            var box = go.AddComponent<BoxCollider2D>();
            box.size = size;
            box.isTrigger = true;
            return box;
        }

        private static MushroomNode Node(string key, float x, InputReader input, CinemachineCamera vcam)
        {
            // A node's trigger is 2x2 at (x, 1), and its teleport point is 0.2 below the node. Its
            // camera room is a 20x10 trigger centred at (x, 5), which the travel test expects the
            // confiner to switch to.
            var node = Zone("Node " + key, new Vector3(x, 1, 0), new Vector2(2, 2)).gameObject.AddComponent<MushroomNode>();
            node.Set("nodeNameKey", key).Set("inputReader", input).Set("mushroomLight", node.gameObject.Child("Light"))
                .Set("teleportPoint", node.gameObject.Child("Point", new Vector3(0, -0.2f, 0)).transform)
                .Set("cameraColliderRoom", Zone("Room " + key, new Vector3(x, 5, 0), new Vector2(20, 10)))
                .Set("vcam", vcam);
            return node;
        }

        /// <summary>
        /// Reads the JSON save under this test's own data path; File.ReadAllText throws if nothing
        /// has been saved yet.
        /// </summary>
        private static SaveData SaveFile(string dataPath) =>
            JsonUtility.FromJson<SaveData>(System.IO.File.ReadAllText(System.IO.Path.Combine(dataPath, "savegame.json")));

        [Fact]
        public void DoorsOpenOnAHitAndALockedDoorOnlyWithItsKeyAndBothAreSaved()
        {
            // The key is an ItemData made in memory, and its itemName is expected to begin the
            // message shown on unlocking.
            var key = ScriptableObject.CreateInstance<ItemData>();
            key.itemName = "Old Key";
            GameObject liana = null, message = null;
            BoxCollider2D blocker = null;
            Scene(() =>
            {
                var player = PlayScene();
                new GameObject("SaveManager").AddComponent<SaveManager>();
                // The liana opener is a trigger 1.8 to the right of the player, within reach of a
                // swing.
                var opener = Zone("Liana", new Vector3(1.8f, 1, 0), new Vector2(1, 2)).gameObject;
                liana = opener.Child("Vines");
                opener.AddComponent<DoorOpener>().Set("door", liana).Set("doorID", "liane_cave");
                Wiring.FillPlaceholders(opener);

                // The locked door zone is 3 wide at x -3, with its blocker collider a further 1.5
                // to the left.
                var doorZone = Zone("LockedDoor", new Vector3(-3, 1, 0), new Vector2(3, 2)).gameObject;
                blocker = doorZone.Child("Blocker", new Vector3(-1.5f, 0, 0)).AddComponent<BoxCollider2D>();
                message = doorZone.Child("Message");
                doorZone.AddComponent<LockedDoor>().Set("requiredKey", key).Set("door", doorZone.Child("Door"))
                    .Set("doorBlocker", blocker).Set("messagePanel", message).Set("messageText", message.AddComponent<TextMeshProUGUI>())
                    .Set("inputReader", player.GetComponent<InputReader>())
                    .Set("persistentObject", doorZone.Child("Lock").AddComponent<PersistentObject>().Set("objectID", "cave_lock"));
            });
            Frames(5);
            // A swing opens the liana door within two frames, but its vines are only switched off
            // after 4.1 s more.
            Press("j");
            Frames(2);
            Assert.True(Find<DoorOpener>().IsOpened);
            Seconds(4.1f);
            Assert.False(liana.activeSelf);

            // Walking left for 20 frames brings the player into the door zone. Without the key, e
            // shows the message panel with the text checked here, and the blocker stays enabled.
            Hold("a", 20);
            Press("e");
            Assert.True(message.activeSelf);
            Assert.Equal("Нет ключа", message.GetComponent<TMP_Text>().text);
            Assert.True(blocker.enabled);

            // The key is put straight into the inventory slots. After 0.6 s a second e unlocks the
            // door, disabling the blocker and starting the message with the key's name, and the
            // save lists both the liana door id and the lock's persistent id.
            Player.GetComponent<NoraInventory>().slots.Add(new InventorySlot(key));
            Seconds(0.6f);
            Press("e");
            Assert.False(blocker.enabled);
            Assert.StartsWith("Old Key", message.GetComponent<TMP_Text>().text);
            var save = SaveFile(DataPath);
            Assert.Contains("liane_cave", save.openedDoors);
            Assert.Contains("cave_lock", save.destroyedObjects);
            NoExceptions();
        }

        [Fact]
        public void AWallBrokenByHitsAndATriggeredEventAreSavedAndRestoredOnContinue()
        {
            // The scene is named Cave, and the build callback assigns wall and bridge. The asserts
            // after Continue therefore read the objects the callback assigned last.
            GameObject wall = null, bridge = null;
            Scene(() =>
            {
                PlayScene();
                new GameObject("SaveManager").AddComponent<SaveManager>();
                wall = Zone("CrackedWall", new Vector3(1.8f, 1, 0), new Vector2(1, 2)).gameObject;
                wall.AddComponent<PersistentObject>().Set("objectID", "cave_wall");
                // Health 2 takes two swings. After the first, the wall stands and no save file
                // exists yet; after the second, it is destroyed and the save holds both ids.
                wall.AddComponent<DestructableObject>().health = 2;
                Wiring.FillPlaceholders(wall);
                var cutscene = new GameObject("BridgeCutscene");
                bridge = cutscene.Child("Bridge");
                bridge.SetActive(false);
                cutscene.AddComponent<EventStateSaver>().Set("eventID", "bridge_down")
                    .Set("activateObjects", new[] { bridge }).Set("deactivateObjects", new GameObject[0]).Set("disableComponents", new Behaviour[0]);
            }, "Cave");
            Frames(5);
            // TriggerEvent is sent directly, and the bridge shows at once.
            Find<EventStateSaver>().gameObject.SendMessage("TriggerEvent");
            Assert.True(bridge.activeSelf);
            Press("j");
            Frames(2);
            Seconds(0.6f);
            Assert.False(System.IO.File.Exists(System.IO.Path.Combine(DataPath, "savegame.json")));
            Press("j");
            Frames(2);
            Seconds(0.6f);
            Assert.True(wall == null);
            var save = SaveFile(DataPath);
            Assert.Equal(new[] { "cave_wall" }, save.destroyedObjects);
            Assert.Equal(new[] { "bridge_down" }, save.triggeredEvents);

            // A MainMenu Continue button is clicked. One frame later the wall stands again and the
            // bridge is hidden; within 1.5 s the saved state destroys the wall and shows the
            // bridge.
            Scenes.MakeButton("Continue", new GameObject("Menu").AddComponent<MainMenu>().Continue).Click();
            Frames(1);
            Assert.True(wall != null && !bridge.activeSelf);
            Seconds(1.5f);
            Assert.True(wall == null);
            Assert.True(bridge.activeSelf);
            NoExceptions();
        }

        [Fact]
        public void BoardingTheLiftClosesItsDoorShowsFriendsAndThePlatformCarriesThePlayer()
        {
            GameObject charlie = null, rub = null, platform = null;
            Animator door = null;
            Scene(() =>
            {
                var player = PlayScene(0, 1.5f);
                // The lift platform is a 3-wide kinematic Ground box at y 0.25. Its first stop is
                // its own position and its second is x 12, and the player starts inside the cabin
                // trigger at (0, 1.5).
                platform = new GameObject("LiftPlatform") { layer = LayerMask.NameToLayer("Ground") };
                platform.transform.position = new Vector3(0, 0.25f, 0);
                platform.AddComponent<Rigidbody2D>().bodyType = RigidbodyType2D.Kinematic;
                platform.AddComponent<BoxCollider2D>().size = new Vector2(3, 0.5f);
                var stops = new[] { new GameObject("Bottom").transform, new GameObject("End").transform };
                stops[0].position = platform.transform.position;
                stops[1].position = new Vector3(12, 0.25f, 0);
                platform.AddComponent<MovingPlatform>().Set("waypoints", stops);
                door = platform.Child("Door").AddComponent<Animator>();
                door.AddState("lift_idle");
                door.AddState("lif_door_close");
                charlie = platform.Child("Charlie");
                rub = platform.Child("Rub");
                var lift = Zone("Cabin", new Vector3(0, 1.5f, 0), new Vector2(1, 2), platform).gameObject.AddComponent<LiftToLevel2>();
                lift.Set("movingPlatform", platform.GetComponent<MovingPlatform>()).Set("doorAnim", door)
                    .Set("charlie", charlie).Set("rub", rub).Set("playerInput", player.GetComponent<InputReader>());
                Wiring.FillPlaceholders(lift.gameObject);
            });
            Frames(5);
            // Within five frames of boarding, the door shows the close state, and Charlie and Rub
            // are active.
            Assert.Equal("lif_door_close", door.CurrentState);
            Assert.True(charlie.activeSelf && rub.activeSelf);
            float x = Player.transform.position.x;
            // Twenty frames of a leave x unchanged to one decimal. After 1.5 s the platform is
            // past x 1.5, with the player at its x to the nearest unit.
            Hold("a", 20);
            Assert.Equal(x, Player.transform.position.x, 1);
            Seconds(1.5f);
            Assert.True(platform.transform.position.x > 1.5f);
            Assert.Equal(platform.transform.position.x, Player.transform.position.x, 0);
            NoExceptions();
        }

        [Fact]
        public void TheArrivingLiftCarriesTheParentedPlayerUpUnderItsCameraThenOpensAndLetsGo()
        {
            CinemachineCamera liftCam = null, playerCam = null;
            Animator door = null;
            GameObject lift = null;
            Scene(() =>
            {
                var player = PlayScene(0, 1.3f);
                lift = new GameObject("Lift") { layer = LayerMask.NameToLayer("Ground") };
                // The lift starts at y 0.25 and its target is 4 units higher at 4.25, while the
                // player starts on it at 1.3.
                lift.transform.position = new Vector3(0, 0.25f, 0);
                lift.AddComponent<Rigidbody2D>();
                lift.AddComponent<BoxCollider2D>().size = new Vector2(3, 0.5f);
                door = lift.Child("Door").AddComponent<Animator>();
                door.AddState("lif_door_close");
                door.AddState("lift_door_open");
                liftCam = new GameObject("LiftCamera").AddComponent<CinemachineCamera>();
                playerCam = new GameObject("PlayerCamera").AddComponent<CinemachineCamera>();
                lift.AddComponent<LiftArriveLevel2>().Set("targetPoint", new GameObject("Top").transform).Set("playerObject", player)
                    .Set("doorAnim", door).Set("liftCamera", liftCam).Set("playerCamera", playerCam);
                ((Transform)lift.GetComponent<LiftArriveLevel2>().Get("targetPoint")).position = new Vector3(0, 4.25f, 0);
                Wiring.FillPlaceholders(lift);
            });
            Frames(2);
            // Two frames in, the lift camera is live, the player is a child of the lift, and the
            // door is closed.
            Assert.Same(liftCam, CinemachineCamera.Live);
            Assert.Same(lift.transform, Player.transform.parent);
            Assert.Equal("lif_door_close", door.CurrentState);
            // After 1.5 s the player is above 2. After 1 s more it has risen the full 4 units to
            // about 5.3; the player camera is live again, the player is unparented, the door is
            // open, and walking right works.
            Seconds(1.5f);
            Assert.True(Player.transform.position.y > 2f);
            Seconds(1f);
            Assert.Equal(5.3f, Player.transform.position.y, 0);
            Assert.Same(playerCam, CinemachineCamera.Live);
            Assert.Null(Player.transform.parent);
            Assert.Equal("lift_door_open", door.CurrentState);
            Hold("d", 20);
            Assert.True(Player.transform.position.x > 1f);
            NoExceptions();
        }

        [Fact]
        public void TheReturnLiftRidesThenSavesTheLevel1CheckpointAndLoadsLevel1()
        {
            GameObject lift = null;
            Scene(() =>
            {
                PlayScene(0, 1.3f);
                new GameObject("SaveManager").AddComponent<SaveManager>();
                lift = new GameObject("ReturnLift") { layer = LayerMask.NameToLayer("Ground") };
                // The scene is loaded as Level2. The lift rides from 0.25 to 3.25, and its cabin
                // is a 2x2 collider 1.25 above it.
                lift.transform.position = new Vector3(0, 0.25f, 0);
                lift.AddComponent<Rigidbody2D>();
                lift.AddComponent<BoxCollider2D>().size = new Vector2(3, 0.5f);
                var cabin = lift.Child("Cabin", new Vector3(0, 1.25f, 0)).AddComponent<BoxCollider2D>();
                cabin.size = new Vector2(2, 2);
                lift.AddComponent<LiftReturnLevel1>().Set("targetPoint", new GameObject("Top").transform).Set("triggerCollider", cabin)
                    .Set("level1SpawnPosition", new Vector3(42, 3, 0));
                ((Transform)lift.GetComponent<LiftReturnLevel1>().Get("targetPoint")).position = new Vector3(0, 3.25f, 0);
                Wiring.FillPlaceholders(lift);
            }, "Level2");
            Frames(3);
            // Three frames in, the player is parented to the lift, and 10 frames of d leave x
            // unchanged.
            Assert.Same(lift.transform, Player.transform.parent);
            float x = Player.transform.position.x;
            Hold("d", 10);
            Assert.Equal(x, Player.transform.position.x, 2);
            // After 1.5 s the scene is still Level2 while the player is above 2. After one more
            // second Level1 is active, and the save holds level1SpawnPosition (42, 3) as the
            // checkpoint.
            Seconds(1.5f);
            Assert.Equal("Level2", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            Assert.True(Player.transform.position.y > 2f);
            Seconds(1f);
            Assert.Equal("Level1", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            var save = SaveFile(DataPath);
            Assert.Equal(new Vector2(42, 3), new Vector2(save.checkpointX, save.checkpointY));
            NoExceptions();
        }

        [Fact]
        public void ARoomDoorMovesThePlayerToTheNextRoomWhereAnAreaCameraTakesOverWhileInside()
        {
            CinemachineCamera playerCam = null, areaCam = null;
            BoxCollider2D nextRoom = null;
            Scene(() =>
            {
                var player = PlayScene();
                playerCam = new GameObject("PlayerCamera").AddComponent<CinemachineCamera>();
                playerCam.gameObject.AddComponent<CinemachineConfiner2D>();
                // The player camera has priority 60 against the area camera's 20 and is live at
                // the start.
                playerCam.Priority = 60;
                areaCam = new GameObject("AreaCamera").AddComponent<CinemachineCamera>();
                areaCam.Priority = 20;
                // The door at x 3 sends the player to (50, 0.8). The hall trigger at x 51 is 4
                // wide and spans 49 to 53, so the arrival point lies inside it.
                nextRoom = Zone("Room2", new Vector3(50, 5, 0), new Vector2(20, 10));
                var door = Zone("Door", new Vector3(3, 1, 0), new Vector2(1, 2)).gameObject.AddComponent<RoomTeleport>();
                door.Set("point2", new GameObject("Point2").transform).Set("player", player).Set("nextRoomCollider", nextRoom).Set("vcam", playerCam);
                ((Transform)door.Get("point2")).position = new Vector3(50, 0.8f, 0);
                Zone("Hall", new Vector3(51, 2, 0), new Vector2(4, 4)).gameObject.AddComponent<SwitchCameraController>()
                    .Set("areaCamera", areaCam).Set("playerCamera", playerCam);
            });
            Frames(2);
            Assert.Same(playerCam, CinemachineCamera.Live);
            // Walking into the door lands the player between 50 and 52.5, with the confiner
            // switched to Room2 and the area camera live. Walking on past 53.5 leaves the hall,
            // and the player camera is live again.
            Hold("d", 30);
            Frames(5);
            Assert.InRange(Player.transform.position.x, 50f, 52.5f);
            Assert.Same(nextRoom, playerCam.GetComponent<CinemachineConfiner2D>().BoundingShape2D);
            Assert.Same(areaCam, CinemachineCamera.Live);
            Hold("d", 40);
            Assert.True(Player.transform.position.x > 53.5f);
            Assert.Same(playerCam, CinemachineCamera.Live);
            NoExceptions();
        }

        /// <summary>The ball mini-game 3 units right of the player: a zone, a ball prefab with its jump detector, spirits and a reward.</summary>
        private static TMP_Text BallGame(int totalJumps)
        {
                // The ball is a trigger circle of radius 0.3 with a child JumpDetector watching
                // the Player layer; the manager is given it as ballPrefab.
                var ball = EngineLoop.Prefab("Ball");
            ball.AddComponent<CircleCollider2D>().radius = 0.3f;
            ball.GetComponent<CircleCollider2D>().isTrigger = true;
            var miniBall = ball.AddComponent<MiniGameBall>().Set("startSpeed", 0.5f);
            ball.Child("Detector").AddComponent<JumpDetector>().Set("ball", miniBall).Set("playerLayer", (LayerMask)LayerMask.GetMask("Player"));
            Wiring.FillPlaceholders(ball);
            var reward = EngineLoop.Prefab("Reward");
            // The game zone is 12x4 at (3, 2), so it spans x -3 to 9. The spawn, left and right
            // points sit 1.7 below its centre, with the side points 0.1 to either side.
            var game = Zone("MiniGame", new Vector3(3, 2, 0), new Vector2(12, 4)).gameObject;
            var counter = game.Child("Counter").AddComponent<TextMeshProUGUI>();
            // totalJumps is the count shown after the slash on the counter. The Done child carries
            // the ball_game id that a win writes to the save.
            game.AddComponent<MiniGameManager>().Set("ballPrefab", ball).Set("totalJumps", totalJumps).Set("maxRedSpirits", 0)
                .Set("ballSpawnPoint", game.Child("Spawn", new Vector3(0, -1.7f, 0)).transform)
                .Set("ballLeftPoint", game.Child("Left", new Vector3(-0.1f, -1.7f, 0)).transform)
                .Set("ballRightPoint", game.Child("Right", new Vector3(0.1f, -1.7f, 0)).transform)
                .Set("counterText", counter).Set("greenSpiritPrefab", EngineLoop.Prefab("GreenSpirit")).Set("redSpiritPrefab", EngineLoop.Prefab("RedSpirit")).Set("itemPrefab", reward)
                .Set("itemSpawnPoint", game.Child("RewardPoint").transform)
                .Set("persistentObject", game.Child("Done").AddComponent<PersistentObject>().Set("objectID", "ball_game"));
            Wiring.FillPlaceholders(game);
            return counter;
        }

        /// <summary>Runs one way and jumps halfway, as a player jumps over something in the way.</summary>
        private static void RunAndJump(string key)
        {
            // Runs for 12 frames before jumping and keeps running through a 12-frame jump and 30
            // frames more. It then lets go of the key and steps 30 frames.
            UnityEngine.InputSystem.InputSystem.SetKey(key, true);
            Frames(12);
            Hold("space", 12);
            Frames(30);
            UnityEngine.InputSystem.InputSystem.SetKey(key, false);
            Frames(30);
        }

        [Fact]
        public void JumpingOverTheBallEnoughTimesWinsTheMiniGameWithARewardAndASave()
        {
            TMP_Text counter = null;
            Scene(() =>
            {
                PlayScene();
                new GameObject("SaveManager").AddComponent<SaveManager>();
                counter = BallGame(2);
            });
            // One second in, a ball exists. Jumping it to the right makes the counter read 1 of 2,
            // and jumping it back to the left wins.
            Seconds(1f);
            Assert.NotNull(Find<MiniGameBall>());
            RunAndJump("d");
            Assert.Equal("🟢1 🔴0 / 2", counter.text);
            RunAndJump("a");
            // A win spawns the reward clone and two green spirit clones and writes ball_game as
            // destroyed; the ball is gone within 1.5 s.
            Assert.NotNull(GameObject.Find("Reward(Clone)"));
            Assert.Equal(2, GameObject.FindObjectsByType<Transform>(FindObjectsSortMode.None).Count(t => t.name == "GreenSpirit(Clone)"));
            Assert.Equal(new[] { "ball_game" }, SaveFile(DataPath).destroyedObjects);
            Seconds(1.5f);
            Assert.Null(Find<MiniGameBall>());
            NoExceptions();
        }

        [Fact]
        public void SniffingInAZoneRevealsItsObjectAndAScentLeadsToAPickupThatEndsIt()
        {
            GameObject hidden = null, scent = null, pickup = null;
            SniffZone trail = null;
            Scene(() =>
            {
                PlayScene();
                // The reveal zone sits on the player, so the first sniff lands there. The trail
                // zone at x 4 holds the scent and its two path points, and the pickup zone is at x
                // 9.
                var reveal = Zone("SniffSpot", new Vector3(0, 1, 0), new Vector2(2, 2)).gameObject;
                hidden = reveal.Child("HiddenChest");
                hidden.SetActive(false);
                reveal.AddComponent<SniffZone>().Set("objectToReveal", hidden);
                var trailZone = Zone("ScentSpot", new Vector3(4, 1, 0), new Vector2(3, 2)).gameObject;
                scent = trailZone.Child("Scent");
                scent.AddComponent<MoveAlongPath>().Set("pathPoints", new[] { trailZone.Child("P1", new Vector3(2, 0, 0)).transform, trailZone.Child("P2", new Vector3(6, 0, 0)).transform });
                pickup = Zone("Pickup", new Vector3(9, 1, 0), new Vector2(1, 2)).gameObject;
                trail = trailZone.AddComponent<SniffZone>().Set("movingObject", scent).Set("pickupZone", pickup);
                pickup.AddComponent<PickupZone>().Set("sniffZone", trail);
                Wiring.FillPlaceholders(reveal);
                Wiring.FillPlaceholders(trailZone);
            });
            Frames(3);
            var sniff = Player.GetComponent<SniffController>();
            // Holding q for 3 frames reveals the chest, plays the inhale particle system once, and
            // plays one audio clip.
            Hold("q", 3);
            Assert.True(hidden.activeSelf);
            Assert.Equal(1, ((ParticleSystem)sniff.Get("sniffInhaleEffect")).playCount);
            Assert.Single(Player.GetComponent<AudioSource>().played);

            // Standing in the trail zone for 1.5 s shows neither scent nor pickup. A sniff there
            // shows both, and 20 frames later the scent has moved past x 4.5.
            Hold("d", 20);
            Seconds(1.5f);
            Assert.False(scent.activeSelf || pickup.activeSelf);
            Hold("q", 3);
            Assert.True(scent.activeSelf && pickup.activeSelf);
            Frames(20);
            Assert.True(scent.transform.position.x > 4.5f);
            // Walking on into the pickup zone ends the trail: the trail zone is switched off, and
            // the scent and pickup are hidden again.
            Hold("d", 50);
            Assert.False(trail.gameObject.activeSelf);
            Assert.False(scent.activeSelf || pickup.activeSelf);
            NoExceptions();
        }

        [Fact]
        public void APogoStrikeOnASpawnedBubbleBouncesThePlayerUp()
        {
            Scene(() =>
            {
                // The player starts at y 12 and falls. The spawner at y 1.3 makes at most one
                // bubble every 0.1 s, with no random size and zero float speed.
                PlayScene(0, 12f);
                var bubble = EngineLoop.Prefab("Bubble");
                bubble.AddComponent<SpriteRenderer>();
                bubble.AddComponent<CircleCollider2D>().isTrigger = true;
                bubble.AddComponent<BubbleBouncer>().Set("groundLayer", (LayerMask)LayerMask.GetMask("Ground")).Set("playerLayer", (LayerMask)LayerMask.GetMask("Player"));
                bubble.AddComponent<BubbleGlowPulse>();
                Wiring.FillPlaceholders(bubble);
                var spawner = new GameObject("BubbleSpawner").AddComponent<BubbleSpawner>();
                spawner.transform.position = new Vector3(0, 1.3f, 0);
                spawner.Set("bubblePrefab", bubble).Set("spawnInterval", 0.1f).Set("maxBubbles", 1).Set("randomSize", false).Set("floatSpeed", 0f);
            });
            var body = Player.GetComponent<Rigidbody2D>();
            // Steps until the player is below 4.5, capped at 120 frames, then swings with the
            // bubble below.
            for (int i = 0; i < 120 && Player.transform.position.y > 4.5f; i++) Frames(1);
            var bubbleNow = Find<BubbleBouncer>();
            Assert.NotNull(bubbleNow);
            Press("j");
            float lowest = float.MaxValue;
            // Steps until the vertical speed turns positive, at most 20 frames, while tracking the
            // lowest y. The bounce must exceed 15, the player must stay above the bubble's 1.3,
            // and the bubble must stay active.
            for (int i = 0; i < 20 && body.linearVelocity.y <= 0; i++) { Frames(1); lowest = Mathf.Min(lowest, Player.transform.position.y); }
            Assert.True(body.linearVelocity.y > 15f);
            Assert.True(lowest > 1.3f);
            Assert.True(bubbleNow.gameObject.activeSelf);
            NoExceptions();
        }

        [Fact]
        public void RunningIntoTheBallBeforeTheFirstJumpIsNotAMissButAfterItLosesAndResetsTheGame()
        {
            TMP_Text counter = null;
            Scene(() =>
            {
                PlayScene();
                // No SaveManager is added here; only the on-screen counter is read.
                counter = BallGame(2);
            });
            Seconds(1f);
            // Running into the ball before any jump leaves the counter on its reset text and
            // spawns no red spirit; one jump back to the left then counts 1.
            Hold("d", 50);
            Assert.True(Player.transform.position.x > 6f);
            Assert.Equal("Прыгай через шар!", counter.text);
            Assert.Null(GameObject.Find("RedSpirit(Clone)"));
            Seconds(1f);
            RunAndJump("a");
            Assert.Equal("🟢1 🔴0 / 2", counter.text);

            Seconds(1f);
            // The current ball is kept so its replacement can be told apart after the reset.
            var firstBall = Find<MiniGameBall>();
            // Running into the ball after a jump counts a miss and spawns a red spirit clone.
            // After 1.5 s the game resets to its text, the spirit is gone, and a new ball replaces
            // the first, which compares equal to null once destroyed.
            Hold("d", 50);
            Assert.Equal("🟢1 🔴1 / 2", counter.text);
            Assert.NotNull(GameObject.Find("RedSpirit(Clone)"));
            Seconds(1.5f);
            Assert.Equal("Прыгай через шар!", counter.text);
            Assert.Null(GameObject.Find("RedSpirit(Clone)"));
            Assert.True(firstBall == null && Find<MiniGameBall>() != null);
            NoExceptions();
        }

        [Fact]
        public void ABubbleWalkedIntoPopsAndComesBack()
        {
            Bubble bubble = null;
            Scene(() =>
            {
                PlayScene();
                // A circle of radius 0.5, not set as a trigger, at x 2.5 in the player's path.
                bubble = new GameObject("Bubble").AddComponent<Bubble>();
                bubble.transform.position = new Vector3(2.5f, 0.8f, 0);
                bubble.gameObject.AddComponent<SpriteRenderer>();
                bubble.gameObject.AddComponent<CircleCollider2D>().radius = 0.5f;
                Wiring.FillPlaceholders(bubble.gameObject);
            });
            Frames(2);
            // Walking into it pops it: the renderer goes off, the scale becomes zero, and the
            // player ends past x 2.5. After 2.5 s it is back at full scale with renderer and
            // collider enabled.
            Hold("d", 30);
            Assert.False(bubble.GetComponent<SpriteRenderer>().enabled);
            Assert.Equal(Vector3.zero, bubble.transform.localScale);
            Assert.True(Player.transform.position.x > 2.5f);
            Seconds(2.5f);
            Assert.True(bubble.GetComponent<SpriteRenderer>().enabled && bubble.GetComponent<Collider2D>().enabled);
            Assert.Equal(Vector3.one, bubble.transform.localScale);
            NoExceptions();
        }

        [Fact]
        public void AnItemFleesAlongItsPathWhileThePlayerChasesItInItsZoneAndReturnsWhenTheyLeave()
        {
            FleeingItem item = null;
            Scene(() =>
            {
                PlayScene();
                var path = new GameObject("Path");
                // Path points are at x 3 and 7, and the chase zone, 6 wide at x 5, spans 2 to 8.
                item = new GameObject("FleeingCoin").AddComponent<FleeingItem>()
                    .Set("pointA", path.Child("A", new Vector3(3, 1, 0)).transform).Set("pointB", path.Child("B", new Vector3(7, 1, 0)).transform);
                Zone("ChaseZone", new Vector3(5, 1, 0), new Vector2(6, 2)).gameObject.AddComponent<ChaseZone>().Set("fleeingItem", item);
            });
            Frames(2);
            // The item starts at A. Entering the zone sends it to B at 7, and walking back out to
            // the left returns it to 3.
            Assert.Equal(3f, item.transform.position.x, 2);
            Hold("d", 25);
            Frames(30);
            Assert.Equal(7f, item.transform.position.x, 2);
            Hold("a", 40);
            Frames(30);
            Assert.Equal(3f, item.transform.position.x, 2);
            NoExceptions();
        }

        [Fact]
        public void MushroomTravelMovesThePlayerToAnUnlockedNodeAndSwitchesTheConfiner()
        {
            MushroomNode far = null;
            GameObject panel = null;
            Scene(() =>
            {
                var player = PlayScene();
                var input = player.GetComponent<InputReader>();
                var vcam = new GameObject("PlayerCamera").AddComponent<CinemachineCamera>();
                vcam.gameObject.AddComponent<CinemachineConfiner2D>();
                new GameObject("Network").AddComponent<MushroomNetwork>();
                // Three nodes sit at x 0, 40 and 80, with Cave and Lake set unlocked; the player
                // starts at Home.
                Node("Home", 0, input, vcam);
                far = Node("Cave", 40, input, vcam).Set("unlocked", true);
                Node("Lake", 80, input, vcam).Set("unlocked", true);
                var ui = Scenes.TravelUI(new GameObject("TravelUI"), player, input);
                panel = (GameObject)ui.Get("panel");
                Wiring.FillPlaceholders(ui.gameObject);
            });
            Frames(5);
            // Pressing e at Home opens the panel with one row per node, in creation order.
            Press("e");
            Assert.True(panel.activeSelf);
            var rows = panel.GetComponentsInChildren<MushroomTravelButton>();
            Assert.Equal(new[] { "Home", "Cave", "Lake" }, rows.Select(r => r.GetComponentInChildren<TMP_Text>().text));
            // Clicking the Cave row moves the player to x 40 within 0.7 s, switches the confiner
            // to Cave's room collider and closes the panel; walking right works afterwards.
            rows[1].Button.Click();
            Seconds(0.7f);
            Assert.Equal(40f, Player.transform.position.x, 1);
            Assert.Same(far.cameraColliderRoom, Find<CinemachineConfiner2D>().BoundingShape2D);
            Assert.False(panel.activeSelf);
            Hold("d", 5);
            Assert.True(Player.transform.position.x > 40.1f);

            Press("e");
            Assert.True(panel.activeSelf);
            // Backspace closes the reopened panel.
            Press("backspace");
            Assert.False(panel.activeSelf);
            NoExceptions();
        }
    }
}
