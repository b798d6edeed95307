/*
 * Tests the stone boss, the mini bosses, the moss spine and the music and sound components by
 * building each scene in code, driving it with simulated input and frame steps, and asserting on
 * the resulting state. Each test first builds its objects inside a Scene(...) callback, then
 * advances a couple of frames so the components can settle, and only then sends input or animation
 * messages. The stone boss tests share one arena builder, StoneBossArena, which StoneBossFight
 * wraps together with a player and a music source. HitBossUntil is the shared way to attack, and
 * ZoneScene sets up both music zone tests.
 */
using System.IO;
using System.Linq;
using Host;
using IxroVik.SoundManager;
using Unity.Cinemachine;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Builds scenes and steps time through the World base class; the fields of scene components
    /// are wired by name with Set, which returns the component so the calls can be chained.
    /// </summary>
    public class BossTests : World
    {

        /// <summary>
        /// Adds an Animator to go, registers each name in triggers as a Trigger parameter, and adds
        /// each name in states as a plain state, in the order given.
        /// </summary>
        private static Animator Anim(GameObject go, string[] triggers, params string[] states)
        {
            var anim = go.AddComponent<Animator>();
            foreach (var t in triggers) anim.AddParameter(t, AnimatorControllerParameterType.Trigger);
            foreach (var s in states) anim.AddState(s);
            return anim;
        }

        /// <summary>The start's player, with the boss respawn manager a level has.</summary>
        private static GameObject NewPlayer(Vector3 position)
        {
            // The respawn manager sits on its own GameObject, so each scene built through this
            // helper gets exactly one, next to the player.
            var player = Scenes.CreatePlayer(position);
            new GameObject("BossRespawnManager").AddComponent<LevelBossRespawnManager>();
            return player;
        }

        /// <summary>
        /// The clip is already playing before MusicManager receives the source through Set. This is
        /// the same AudioSource whose clip the tests later compare with the level or boss music.
        /// </summary>
        private static AudioSource Music(AudioClip levelMusic)
        {
            var source = new GameObject("Music").AddComponent<AudioSource>();
            source.clip = levelMusic;
            source.Play();
            source.gameObject.AddComponent<MusicManager>().Set("musicSource", source);
            return source;
        }

        /// <summary>The level 1 stone boss's arena: music trigger, waking trigger with walls, the boss, a rock spawner.</summary>
        private static GameObject StoneBossArena(GameObject player, AudioClip bossMusic)
        {
            // A fixed seed makes the boss's random move choices and rock spawns repeat from run to
            // run, so the frame counts in the tests stay valid.
            Random.InitState(1);
            Scenes.Ground();
            new GameObject("SaveManager").AddComponent<SaveManager>();
            var cam = new GameObject("PlayerCamera").AddComponent<CinemachineCamera>();
            cam.gameObject.AddComponent<CinemachineBasicMultiChannelPerlin>();

            // Along x the layout is: player spawn at 0, wall at 1, music trigger at 2, arena
            // trigger at 3, arena centre at 5.5 and boss at 6. Walking right therefore crosses the
            // music trigger before the waking trigger.
            var boss = Box("StoneBoss", new Vector3(6, 0.6f, 0), new Vector2(1, 1), "Boss");
            boss.tag = "Boss";
            var rb = boss.AddComponent<Rigidbody2D>();
            // With gravity off, the boss's height stays where it was placed. The respawn test
            // expects it back at (6, 0.6, 0).
            rb.gravityScale = 0;
            rb.constraints = RigidbodyConstraints2D.FreezeRotation;
            boss.AddComponent<SpriteRenderer>();
            // The boss starts with the "sleep" state and the triggers its components fire; stage
            // two is read from the isSecondStage bool.
            var anim = Anim(boss, new[] { "wake", "death", "idle", "jump", "roll", "rollRight" }, "sleep");
            anim.AddParameter("isSecondStage", AnimatorControllerParameterType.Bool);
            // The third argument of AddState names a follow-on state (roll goes on to
            // boss_lvl1_idle). The fourth and later arguments attach state behaviours to the
            // state.
            anim.AddState("boss_lvl1_intro", 0.5f, null, ScriptableObject.CreateInstance<IntroBehavior>());
            var idle = ScriptableObject.CreateInstance<IdleBehavior>();
            // Setting minTime equal to maxTime fixes the idle pause at 0.3 s, so the wait before
            // each move choice does not vary.
            idle.minTime = idle.maxTime = 0.3f;
            anim.AddState("boss_lvl1_idle", 1f, null, idle);
            anim.AddState("jump", 1f, null, ScriptableObject.CreateInstance<JumpBehavior>());
            anim.AddState("roll", 0.6f, "boss_lvl1_idle");
            anim.AddState("death");
            // A null source state lets the idle and death triggers fire from any state. The intro
            // and idle states can both start a jump.
            anim.AddTransition("sleep", "wake", "boss_lvl1_intro");
            anim.AddTransition(null, "idle", "boss_lvl1_idle");
            foreach (var from in new[] { "boss_lvl1_intro", "boss_lvl1_idle" }) anim.AddTransition(from, "jump", "jump");
            anim.AddTransition("boss_lvl1_idle", "roll", "roll");
            // Both the roll and rollRight triggers lead into the same roll state.
            anim.AddTransition("boss_lvl1_idle", "rollRight", "roll");
            anim.AddTransition(null, "death", "death");
            boss.AddComponent<AudioSource>();

            // The wall is the arena's only block. Its "down" trigger goes to "closed" and its "up"
            // trigger goes to "open", and the tests check for those names after the boss wakes and
            // after it dies.
            var wall = Box("Wall", new Vector3(1, 1, 0), new Vector2(0.5f, 3), "Wall");
            var wallAnim = Anim(wall, new[] { "down", "up" }, "raised", "closed", "open");
            wallAnim.AddTransition(null, "down", "closed");
            wallAnim.AddTransition(null, "up", "open");

            // BossAnimEffect holds the player camera, whose Perlin noise component is what
            // NoiseEffectOn switches on later.
            var effects = boss.AddComponent<BossAnimEffect>().Set("playerCam", cam).Set("boss", boss);
            var arena = Box("ArenaTrigger", new Vector3(3, 1, 0), new Vector2(0.5f, 3), trigger: true);
            // The waking trigger controls the boss Animator, the wall Animator and the camera
            // effect, and it owns the list of blocks that it shows and hides.
            var waking = arena.AddComponent<MiniBossTrigger>().Set("bossAnim", anim).Set("blocksObjectAnim", wallAnim).Set("bossAnimCameraNoiseEffect", effects);
            waking.blocks.Add(wall);
            var musicTrigger = Box("BossMusicTrigger", new Vector3(2, 1, 0), new Vector2(0.5f, 3), trigger: true);

            // The rock prefab gets a 0.4 by 0.4 collider and a 0.2 s fall delay. The spawner drops
            // rocks inside a 0.1 by 0.1 area at (4.5, 3.8), and its spawnDelay is set to 5 s.
            var rock = EngineLoop.Prefab("BossFallingRock");
            rock.AddComponent<Rigidbody2D>();
            rock.AddComponent<BoxCollider2D>().size = new Vector2(0.4f, 0.4f);
            rock.AddComponent<SpriteRenderer>();
            rock.AddComponent<BossFallingRock>().Set("fallDelay", 0.2f);
            var spawnArea = Box("RockArea", new Vector3(4.5f, 3.8f, 0), new Vector2(0.1f, 0.1f), trigger: true).GetComponent<BoxCollider2D>();
            var spawner = new GameObject("RockSpawner").AddComponent<FallingRockSpawner>().Set("spawnArea", spawnArea).Set("rockPrefab", rock).Set("spawnDelay", 5f);

            // The arena centre at x = 5.5 is passed to BossCombat separately from the boss's own
            // start position at x = 6.
            var center = new GameObject("ArenaCenter").transform;
            center.position = new Vector3(5.5f, 0, 0);
            // BossCombat gets both the player's camera and a second CinemachineCamera for stage
            // two, along with the waking trigger and the rock spawner.
            var combat = boss.AddComponent<BossCombat>().Set("playerStats", player.GetComponent<PlayerStats>()).Set("player", player)
                .Set("arenaCenter", center).Set("animator", anim).Set("rb", rb).Set("wakingTrigger", waking).Set("bossRockSpawner", spawner)
                .Set("bossMusic", bossMusic).Set("playerCam", cam).Set("bossStage2Cam", new GameObject("BossCam").AddComponent<CinemachineCamera>());
            // Max health is 4 here; StoneBossFight overrides it afterwards with its bossHealth
            // argument.
            combat.bossMaxHealth = 4;
            musicTrigger.AddComponent<BossMusicTrigger>().Set("bossMusic", bossMusic).Set("bossCombat", combat);
            // BossesRespawn holds references to the combat, the Animator, the body, both triggers
            // and the spawner, since a respawn restores all of them.
            boss.AddComponent<BossLvl1Behavior>().Set("miniBossTrigger", waking);
            boss.AddComponent<BossesRespawn>().Set("bossCombat", combat).Set("animator", anim).Set("rb", rb)
                .Set("trigger", arena).Set("musicTrigger", musicTrigger).Set("fallingRock", spawner);
            // Called last, after every explicit Set on the boss's components.
            Wiring.FillPlaceholders(boss);
            return boss;
        }

        /// <summary>The player closes in and swings until the boss's health is down to the given value.</summary>
        private static void HitBossUntil(BossCombat combat, int health)
        {
            // Makes at most 8 swings, so the loop ends even when hits cannot land. For example,
            // taking health from 4 to 2 stops after two landed hits. Once the boss leaves the
            // physics in stage two, all 8 swings are used and its health stays the same.
            for (int i = 0; i < 8 && combat.currentBossHealth > health; i++)
            {
                // The player only steps right, for 10 frames, while standing more than 1.6 units
                // to the left of the boss. Otherwise it swings from where it stands and then waits
                // 40 frames for the hit to resolve.
                if (Player.transform.position.x < combat.transform.position.x - 1.6f) Hold("d", 10);
                Press("j");
                Frames(40);
            }
        }

        /// <summary>The player, the level music and the stone boss's arena, loaded and settled.</summary>
        private static GameObject StoneBossFight(out AudioSource music, out AudioClip levelMusic, out AudioClip bossMusic, int bossHealth = 4)
        {
            // A lambda cannot use out parameters, so the callback writes to these locals and
            // copies of the clips. The out values are assigned after the scene is built.
            AudioSource source = null;
            GameObject boss = null;
            var level = levelMusic = new AudioClip { name = "level", length = 100 };
            var fight = bossMusic = new AudioClip { name = "boss", length = 100 };
            Scene(() =>
            {
                var player = NewPlayer(new Vector3(0, 0.8f, 0));
                source = Music(level);
                boss = StoneBossArena(player, fight);
                // This runs after StoneBossArena, so the bossHealth argument replaces the arena's
                // default of 4.
                boss.GetComponent<BossCombat>().bossMaxHealth = bossHealth;
            });
            // Two frames let the new components start before the caller sends any input.
            Frames(2);
            music = source;
            return boss;
        }

        [Fact]
        public void StoneBossFightFromTriggerToItsSecondStageWhereItLeavesThePhysics()
        {
            var boss = StoneBossFight(out AudioSource music, out AudioClip levelMusic, out AudioClip bossMusic);
            var combat = boss.GetComponent<BossCombat>();
            var stats = Player.GetComponent<PlayerStats>();

            // Walking in starts the boss music, wakes the boss and closes the arena.
            Hold("d", 40);
            // After 40 frames of walking right, the player is past both the music trigger at x = 2
            // and the waking trigger at x = 3.
            Assert.Equal(bossMusic, music.clip);
            Assert.True(music.isPlaying);
            Assert.Equal("closed", GameObject.Find("Wall").GetComponent<Animator>().CurrentState);

            // Walking into the awake boss hurts the player.
            for (int i = 0; i < 60 && stats.currentHealth == 5; i++) Hold("d", 1);
            Assert.Equal(4, stats.currentHealth);
            // The boss is to the player's right, so the knockback must push the player left,
            // giving a negative x velocity.
            Assert.True(Player.GetComponent<Rigidbody2D>().linearVelocity.x < 0);

            // Hits land through IDamageable: health, mana for the player, the flash.
            HitBossUntil(combat, 2);
            Assert.Equal(2, combat.currentBossHealth);
            // Two landed hits took health from 4 to 2, so the player must hold at least two hits'
            // worth of mana.
            Assert.True(Player.GetComponent<PlayerMana>().CurrentMana >= 2 * combat.manaPerHit);
            Assert.Equal(Color.white, boss.GetComponentInChildren<SpriteRenderer>().material.GetColor("_FlashColor"));
            // Stage two begins with health at 2 out of 4.
            Assert.True(combat.isSecondStage);

            // Stage 2: a rock falls on the player and hurts them.
            int before = stats.currentHealth;
            Assert.NotNull(Find<BossFallingRock>());
            Seconds(1.5f);
            // Within 1.5 s, a rock from the spawner costs the player exactly one point of health.
            Assert.Equal(before - 1, stats.currentHealth);

            // Its body is out of the physics now: swings pass through it.
            HitBossUntil(combat, 0);
            // All eight swings miss, so health stays at the 2 it had when stage two began.
            Assert.Equal(2, combat.currentBossHealth);
            NoExceptions();
        }
    

        [Fact]
        public void PlayerRespawnResetsALivingBossAndItsArena()
        {
            var boss = StoneBossFight(out AudioSource music, out AudioClip levelMusic, out AudioClip bossMusic);
            var combat = boss.GetComponent<BossCombat>();
            var waking = Find<MiniBossTrigger>();
            HitBossUntil(combat, 2);
            Assert.True(combat.isSecondStage);

            // The player dies; Charlie's clip event respawns the player and resets the boss.
            Die().SendMessage("RespawnPlayer");
            Frames(2);
            // A living boss comes back to full health (4), to its start position, with the level
            // music, asleep, with its wall hidden and no rock left, while the player is back at
            // the spawn point.
            Assert.Equal(4, combat.currentBossHealth);
            Assert.Equal(new Vector3(6, 0.6f, 0), boss.transform.position);
            Assert.Equal(levelMusic, music.clip);
            Assert.True(waking.isBossSleeping);
            Assert.False(waking.blocks[0].activeSelf);
            Assert.Null(Find<BossFallingRock>());
            Assert.Equal(new Vector3(0, 0.8f, 0), Player.transform.position);

            // Walking in again starts the fight again.
            Hold("d", 40);
            Assert.Equal(bossMusic, music.clip);
            Assert.False(waking.isBossSleeping);
            NoExceptions();
        }

        [Fact]
        public void DefeatedBossStaysDefeatedAfterThePlayersRespawn()
        {
            // With bossHealth 1, a single landed hit kills the boss.
            var boss = StoneBossFight(out AudioSource music, out AudioClip levelMusic, out _, 1);
            var combat = boss.GetComponent<BossCombat>();
            HitBossUntil(combat, 0);
            Assert.True(boss.GetComponent<BossesRespawn>().IsDefeated);

            // Its death opens the walls, brings the level music back, clears the rocks and saves the defeat by name.
            Assert.Equal("open", GameObject.Find("Wall").GetComponent<Animator>().CurrentState);
            Assert.Equal(levelMusic, music.clip);
            Assert.Null(Find<BossFallingRock>());
            // The save file in DataPath must list the boss under its GameObject name, "StoneBoss".
            var save = JsonUtility.FromJson<SaveData>(File.ReadAllText(Path.Combine(DataPath, "savegame.json")));
            Assert.Contains("StoneBoss", save.defeatedBosses);

            Die().SendMessage("RespawnPlayer");
            Frames(2);
            // A defeated boss is not reset: its health stays at 0 and its Animator stays in
            // "death".
            Assert.Equal(0, combat.currentBossHealth);
            Assert.Equal("death", boss.GetComponent<Animator>().CurrentState);
            NoExceptions();
        }

        [Fact]
        public void StoneBossPicksItsMovesFromItsStatesRollsAndFacesOnAnimationEvents()
        {
            GameObject boss = null;
            Scene(() =>
            {
                // Built directly rather than through StoneBossFight because this test keeps no
                // music references; the clips have no name or length.
                var player = NewPlayer(new Vector3(0, 0.8f, 0));
                Music(new AudioClip());
                boss = StoneBossArena(player, new AudioClip());
            });
            Frames(2);
            var anim = boss.GetComponent<Animator>();
            Hold("d", 40);
            float startX = boss.transform.position.x;

            // Intro and idle pick jumps and rolls; the roll runs between its StartRoll and EndRoll events.
            bool jumped = false, rolled = false, rollEnded = false;
            // Runs for up to 900 frames, until the boss has both jumped and rolled and is back in
            // idle. The state is read before and after each frame so that entering roll can be
            // detected.
            for (int f = 0; f < 900 && !(jumped && rolled && anim.CurrentState == "boss_lvl1_idle"); f++)
            {
                string before = anim.CurrentState;
                Frames(1);
                if (anim.CurrentState == "jump") jumped = true;
                // The test itself sends StartRoll when roll is entered and EndRoll once the
                // state's normalizedTime reaches 1. rollEnded keeps EndRoll to one message for
                // each roll.
                if (anim.CurrentState == "roll" && before != "roll") { rolled = true; rollEnded = false; boss.SendMessage("StartRoll"); }
                if (anim.CurrentState == "roll" && !rollEnded && anim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1) { rollEnded = true; boss.SendMessage("EndRoll"); }
            }
            Assert.True(jumped && rolled);
            Assert.Equal("boss_lvl1_idle", anim.CurrentState);
            // The player stands to the left after walking in, so rolling toward it must leave the
            // boss more than 0.5 units left of where it started.
            Assert.True(boss.transform.position.x < startX - 0.5f);

            // It turns to the player, and its effects shake the camera for a second.
            Assert.False(boss.GetComponent<SpriteRenderer>().flipX);
            // Putting the player 3 units to the boss's right must turn the boss within two frames,
            // which shows up as flipX going from false to true.
            Player.transform.position = new Vector3(boss.transform.position.x + 3, 0.8f, 0);
            Frames(2);
            Assert.True(boss.GetComponent<SpriteRenderer>().flipX);
            var noise = Find<CinemachineBasicMultiChannelPerlin>();
            // The camera noise turns on at once and is off again after 1.1 s.
            boss.SendMessage("NoiseEffectOn");
            Assert.True(noise.enabled);
            Seconds(1.1f);
            Assert.False(noise.enabled);
            NoExceptions();
        }

        [Fact]
        public void StoneBossDeathEventsHideItAndOpenTheMushroomNodes()
        {
            // The Gribo event object is given the Gribo, two mushroom nodes with their unlock
            // components, and a holder object. BossDeathEvent hands the boss's death to it.
            GameObject boss = null, gribo = null, firstNode = null;
            Scene(() =>
            {
                var player = NewPlayer(new Vector3(0, 0.8f, 0));
                Music(new AudioClip());
                boss = StoneBossArena(player, new AudioClip());
                gribo = new GameObject("Gribo");
                firstNode = new GameObject("Node1");
                var secondNode = new GameObject("Node2");
                var first = firstNode.AddComponent<MushroomNode>().Set("mushroomLight", firstNode.Child("Light"));
                var second = secondNode.AddComponent<MushroomNode>().Set("mushroomLight", secondNode.Child("Light"));
                var events = new GameObject("GriboEvent").AddComponent<GriboEventLvl1>().Set("griboEvent", new GameObject("GriboEventObject"))
                    .Set("gribo", gribo).Set("firstNode", firstNode).Set("firstNodeUnlock", first).Set("secondNode", secondNode).Set("secondNodeUnlock", second);
                boss.AddComponent<BossDeathEvent>().Set("eventToTrigger", events);
            });
            Frames(2);
            // After setup the first node is inactive; the death events are what make it visible.
            Assert.False(firstNode.activeSelf);

            // The three death messages are sent in their animation order, and then one frame
            // passes.
            boss.SendMessage("PlayDeathEff");
            boss.SendMessage("TriggerDeathEvent");
            boss.SendMessage("BossDeathEvent");
            Frames(1);
            // The death effect has played exactly once, the boss and the Gribo are hidden, and the
            // first node is shown and unlocked.
            Assert.Equal(1, ((ParticleSystem)boss.GetComponent<BossAnimEffect>().Get("deathEff")).playCount);
            Assert.False(boss.activeSelf);
            Assert.False(gribo.activeSelf);
            Assert.True(firstNode.activeSelf);
            Assert.True(firstNode.GetComponent<MushroomNode>().unlocked);
            NoExceptions();
        }
    

        [Fact]
        public void MiniBossWokenByItsTriggerMovesOnItsStatesAndShowsTheNodeOnDeath()
        {
            // Seed 5 fixes the mini boss's move choices for the frame search below.
            Random.InitState(5);
            GameObject mini = null, node = null, wall = null;
            Scene(() =>
            {
                var player = NewPlayer(new Vector3(0, 0.8f, 0));
                Scenes.Ground();
                mini = Box("MiniStone", new Vector3(7, 0.5f, 0), new Vector2(1, 1), "Boss");
                mini.AddComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
                mini.AddComponent<SpriteRenderer>();
                mini.AddComponent<AudioSource>();
                // Its Animator has no death state; death goes through the MiniBossEffects messages
                // instead.
                var anim = Anim(mini, new[] { "wake", "idle", "jump", "roll", "rollRight" }, "sleep");
                var idle = ScriptableObject.CreateInstance<MiniBossIdleBehavior>();
                idle.minTime = idle.maxTime = 0.3f;
                anim.AddState("mini_stone_idle", 1f, null, idle);
                var jump = ScriptableObject.CreateInstance<MiniBossJumpBehavior>();
                jump.groundMask = LayerMask.GetMask("Ground");
                // The state is called "Jump" while its trigger is "jump"; the loop below looks for
                // the state name.
                anim.AddState("Jump", 1f, null, jump);
                var roll = ScriptableObject.CreateInstance<MiniBossRollBehavior>();
                // Rolls last a fixed 2.5 s, long enough to give the rollGain threshold of 0.3
                // units a measurable distance.
                roll.minTime = roll.maxTime = 2.5f;
                anim.AddState("roll", 1f, null, roll);
                anim.AddTransition("sleep", "wake", "mini_stone_idle");
                anim.AddTransition(null, "idle", "mini_stone_idle");
                anim.AddTransition("mini_stone_idle", "jump", "Jump");
                anim.AddTransition("mini_stone_idle", "roll", "roll");
                anim.AddTransition("mini_stone_idle", "rollRight", "roll");

                wall = Box("Wall", new Vector3(1, 1, 0), new Vector2(0.5f, 3), "Wall");
                var wallAnim = Anim(wall, new[] { "down", "up" }, "raised", "closed");
                wallAnim.AddTransition(null, "down", "closed");
                // This trigger has no camera noise effect set, unlike the stone boss's.
                var trigger = Box("MiniBossTrigger", new Vector3(3, 1, 0), new Vector2(0.5f, 3), trigger: true).AddComponent<MiniBossTrigger>()
                    .Set("bossAnim", anim).Set("blocksObjectAnim", wallAnim);
                trigger.blocks.Add(wall);
                mini.AddComponent<MiniBossAnimBehavior>().Set("player", player.transform).Set("miniBossTrigger", trigger);
                node = new GameObject("MushroomNode");
                node.SetActive(false);
                mini.AddComponent<MiniBossEffects>().Set("miniBoss", mini).Set("mushroomNode", node);
                Wiring.FillPlaceholders(mini);
            });
            Frames(2);
            var anim = mini.GetComponent<Animator>();
            // The wall starts hidden and only appears once the player crosses the trigger at x =
            // 3.
            Assert.False(wall.activeSelf);

            Hold("d", 40);
            Assert.True(wall.activeSelf);
            Assert.Equal("closed", wall.GetComponent<Animator>().CurrentState);

            // Idle picks a jump onto the player's spot and a roll toward the player.
            float jumpMiss = float.MaxValue, rollGain = float.MinValue, rollStart = 0, rollSide = 0;
            // Runs until both a jump and a roll have ended, for at most 900 frames. jumpMiss is
            // the gap to the player as a jump ends. rollGain is the roll's x travel multiplied by
            // the sign of the direction to the player when the roll began, so it is positive only
            // for a roll toward the player.
            for (int f = 0; f < 900 && (jumpMiss == float.MaxValue || rollGain == float.MinValue); f++)
            {
                string before = anim.CurrentState;
                float x = mini.transform.position.x, side = System.Math.Sign(Player.transform.position.x - x);
                Frames(1);
                float now = System.Math.Abs(mini.transform.position.x - Player.transform.position.x);
                if (before == "Jump" && anim.CurrentState != "Jump") jumpMiss = now;
                if (before != "roll" && anim.CurrentState == "roll") { rollStart = x; rollSide = side; }
                if (before == "roll" && anim.CurrentState != "roll") rollGain = (mini.transform.position.x - rollStart) * rollSide;
            }
            Assert.True(jumpMiss < 1f);
            Assert.True(rollGain > 0.3f);
            // The mini boss faces the player: flipX is false exactly when the player is to its
            // left.
            Assert.True(Player.transform.position.x < mini.transform.position.x == !mini.GetComponent<SpriteRenderer>().flipX);

            // Its animation events: land dust, roll sound, then the death that shows the mushroom node.
            mini.SendMessage("PlayLandEffect");
            mini.SendMessage("PlayRollSound");
            var effects = mini.GetComponent<MiniBossEffects>();
            // Each effect message plays its effect once: the land dust's playCount becomes 1, and
            // the roll clip appears among the clips the mini boss's AudioSource has played.
            Assert.Equal(1, ((ParticleSystem)effects.Get("landEffect")).playCount);
            Assert.Contains(effects.Get("rollSound"), mini.GetComponent<AudioSource>().played);
            mini.SendMessage("PlayDeathEff");
            // BossDeath reveals the mushroom node that was inactive from the start and hides the
            // mini boss.
            mini.SendMessage("BossDeath");
            Assert.True(node.activeSelf);
            Assert.False(mini.activeSelf);
            NoExceptions();
        }

        [Fact]
        public void OlderMiniBossAppearsInItsAgroZoneAttacksHurtsOnContactAndDiesToThreeHits()
        {
            Random.InitState(1);
            GameObject mini = null, door = null;
            Scene(() =>
            {
                var player = NewPlayer(new Vector3(0, 0.8f, 0));
                // Max health 20 leaves plenty of room for contact damage while the player waits
                // for a hit.
                player.GetComponent<PlayerStats>().maxHealth = 20;
                Scenes.Ground();
                door = Box("Door", new Vector3(-2, 1, 0), new Vector2(0.5f, 3), "Wall");
                mini = Box("MiniBoss", new Vector3(6, 0.5f, 0), new Vector2(1, 1), "Enemy");
                mini.AddComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
                mini.AddComponent<SpriteRenderer>();
                // The agro zone spans x from 1 to 7, so 20 frames of walking right from x = 0 take
                // the player into it. The zone then shows the mini boss and the door at x = -2,
                // which were both inactive.
                var zone = Box("AgroZone", new Vector3(4, 1, 0), new Vector2(6, 3), trigger: true).AddComponent<MiniBossAgroZone>();
                var behavior = mini.AddComponent<MiniBossBehavior>().Set("player", player.transform).Set("agroZone", zone);
                zone.miniBoss = mini;
                zone.door = door;
                zone.miniBossBehavior = behavior;
            });
            Frames(2);
            Assert.False(mini.activeSelf);
            Assert.False(door.activeSelf);

            Hold("d", 20);
            Assert.True(mini.activeSelf);
            Assert.True(door.activeSelf);

            // It jumps and rolls at the player; touching the player hurts.
            var stats = Player.GetComponent<PlayerStats>();
            float startX = mini.transform.position.x;
            // Waits up to 600 frames for the first contact damage. By then the mini boss must have
            // moved left from x = 6, toward the player.
            for (int i = 0; i < 600 && stats.currentHealth == 20; i++) Frames(1);
            Assert.True(stats.currentHealth < 20);
            Assert.True(mini.transform.position.x < startX);

            // Three sword hits destroy it.
            for (int i = 0; i < 12 && mini != null; i++)
            {
                Seconds(0.6f);
                float dx = mini.transform.position.x - Player.transform.position.x;
                Hold(dx > 0 ? "d" : "a", System.Math.Abs(dx) > 1.4f ? 5 : 1);
                Press("j");
            }
            // Unity destroys objects at the end of a frame, and Unity's overloaded == null only
            // reports the mini boss as gone after that frame.
            Frames(1);
            Assert.True(mini == null);
            NoExceptions();
        }
    

        [Fact]
        public void MossSpineFacesLeapsSinksAndSlidesOnTheEventsItsAnimatorRelays()
        {
            GameObject spine = null, visual = null;
            Scene(() =>
            {
                var player = NewPlayer(new Vector3(0, 0.8f, 0));
                // The ground's top edge is at y = 0, and the spine's 1 by 1 box starts resting on
                // it at y = 0.5.
                Box("Ground", new Vector3(0, -2f, 0), new Vector2(400, 4), "Ground");
                spine = Box("MossSpine", new Vector3(6, 0.5f, 0), new Vector2(1, 1), "Boss");
                var rb = spine.AddComponent<Rigidbody2D>();
                rb.constraints = RigidbodyConstraints2D.FreezeRotation;
                spine.AddComponent<MossSpine>().Set("target", player.transform).Set("rb", rb)
                    .Set("groundCheckDistance", 0.6f).Set("groundLayer", (LayerMask)LayerMask.GetMask("Ground"));
                // The Animator and BossAnimEvents sit on the Visual child, so the tests send every
                // event to that child, not to the spine itself.
                visual = spine.Child("Visual");
                visual.AddComponent<Animator>();
                visual.AddComponent<BossAnimEvents>();
            });
            Frames(2);
            // With the player at x = 0, to its left, the spine turns to face it by setting
            // localScale.x to -1.
            Assert.Equal(-1f, spine.transform.localScale.x);

            // It slides toward the player between its move events.
            visual.SendMessage("OnUndergMove");
            // A quarter second of sliding must take it past x = 5, more than one unit toward the
            // player.
            Seconds(0.25f);
            Assert.True(spine.transform.position.x < 5f);
            visual.SendMessage("OnUndergMoveEnd");
            float x = spine.transform.position.x;
            Frames(10);
            // After OnUndergMoveEnd it must stay put, to 2 decimal places, over 10 frames.
            Assert.Equal(x, spine.transform.position.x, 2);

            // The leap goes up and toward the player.
            visual.SendMessage("OnJumpStart");
            Frames(10);
            Assert.True(spine.transform.position.y > 1f);
            Assert.True(spine.transform.position.x < x);

            // Once it has landed it sinks into the ground, and the ground pushes it back out.
            visual.SendMessage("OnJumpAttackEnd");
            float lowest = spine.transform.position.y;
            for (int f = 0; f < 180; f++) { Frames(1); lowest = Mathf.Min(lowest, spine.transform.position.y); }
            // While sunk, its lowest centre height is about -0.5, meaning the whole 1 unit body is
            // below the ground's top. After that, the ground pushes it back out.
            Assert.Equal(-0.5f, lowest, 1);

            // From there it slides toward the player again.
            x = spine.transform.position.x;
            // toward is +1 or -1 depending on which side the player is on, so the check below
            // holds in either direction.
            float toward = Mathf.Sign(Player.transform.position.x - x);
            visual.SendMessage("OnUndergMove");
            Seconds(0.25f);
            Assert.True((spine.transform.position.x - x) * toward > 1f);
            NoExceptions();
        }
    

        /// <summary>
        /// The zone's trigger spans x from 3 to 5. The music source starts at volume 0.8, and it is
        /// only given to the zone when wired is true.
        /// </summary>
        private static AudioSource ZoneScene(AudioClip startMusic, AudioClip enterMusic, AudioClip exitMusic, bool wired = true)
        {
            AudioSource music = null;
            Scene(() =>
            {
                NewPlayer(new Vector3(0, 0.8f, 0));
                Scenes.Ground();
                music = new GameObject("Music").AddComponent<AudioSource>();
                music.clip = startMusic;
                music.volume = 0.8f;
                music.Play();
                var zone = Box("MusicZone", new Vector3(4, 1, 0), new Vector2(2, 3), trigger: true).AddComponent<MusicZone>()
                    .Set("enterMusic", enterMusic).Set("exitMusic", exitMusic);
                if (wired) zone.Set("musicSource", music);
            });
            Frames(2);
            return music;
        }

        [Fact]
        public void MusicZoneCrossfadesToItsMusicOnEnterAndBackOnExit()
        {
            var outside = new AudioClip { name = "outside", length = 100 };
            var cave = new AudioClip { name = "cave", length = 100 };
            var music = ZoneScene(outside, cave, outside);
            // disableOnExit is set before the player walks in, so the exit fade ends by
            // deactivating the zone.
            var zone = Find<MusicZone>().Set("disableOnExit", true);

            Hold("d", 24);
            // Ten frames after entering, the old clip is still set, but its volume is already
            // below 0.8, so the fade out comes before the clip change.
            Frames(10);
            Assert.Equal(outside, music.clip);
            Assert.True(music.volume < 0.8f);
            Seconds(1f);
            Assert.Equal(cave, music.clip);
            Assert.True(music.isPlaying);
            // After the fade, the zone's clip plays at the source's original volume, 0.8.
            Assert.Equal(0.8f, music.volume);

            // Forty more frames carry the player past x = 5, out of the zone, and the exit fade
            // brings back the outside clip at 0.8.
            Hold("d", 40);
            Seconds(1f);
            Assert.Equal(outside, music.clip);
            Assert.Equal(0.8f, music.volume);
            Assert.False(zone.gameObject.activeSelf);   // switched off once its exit fade is done
            NoExceptions();
        }

        [Fact]
        public void MusicZoneWithoutItsAudioSourceLeavesTheMusicAlone()
        {
            var outside = new AudioClip { name = "outside", length = 100 };
            // Unwired, the zone has no source to act on, so after 60 frames of walking through it
            // the clip and the 0.8 volume are unchanged.
            var music = ZoneScene(outside, new AudioClip(), outside, wired: false);
            Hold("d", 60);
            Seconds(1f);
            Assert.Equal(outside, music.clip);
            Assert.Equal(0.8f, music.volume);
            NoExceptions();
        }

        [Fact]
        public void MusicFadeInRaisesTheVolumeFromStart()
        {
            AudioSource music = null;
            Scene(() =>
            {
                music = new GameObject("Music").AddComponent<AudioSource>();
                // Fades to 0.6 over 2 s. After one frame the volume is near 0, after 1 s it is
                // between 0.2 and 0.4 (halfway would be 0.3), and after 2.2 s it is exactly 0.6
                // and goes no higher.
                music.gameObject.AddComponent<MusicFadeIn>().Set("fadeInDuration", 2f).Set("targetVolume", 0.6f);
            });
            Frames(1);
            Assert.True(music.volume < 0.05f);
            Seconds(1f);
            Assert.InRange(music.volume, 0.2f, 0.4f);
            Seconds(1.2f);
            Assert.Equal(0.6f, music.volume);
            NoExceptions();
        }

        [Fact]
        public void IntroMusicManagerKeepsTheMenuMusicAcrossScenesAndStopsItOnIntro()
        {
            AudioSource music = null;
            Scene(() =>
            {
                music = new GameObject("MenuMusic").AddComponent<AudioSource>();
                music.clip = new AudioClip { length = 1000 };
                music.gameObject.AddComponent<IntroMusicManager>().Set("audioSource", music);
                music.Play();
            }, "Menu");
            SceneManager.RegisterScene("Settings", () => new GameObject("Nothing"));
            SceneManager.LoadScene("Settings");
            Frames(2);
            // Unity's bool conversion of an object is false once the object is destroyed, so this
            // checks that the source still exists.
            Assert.True(music);
            Assert.True(music.isPlaying);

            SceneManager.LoadScene("Intro");
            Frames(2);
            Assert.Equal("Intro", SceneManager.GetActiveScene().name);
            Assert.True(music);
            // Loading "Intro" stops the menu music but does not destroy its source.
            Assert.False(music.isPlaying);
            NoExceptions();
        }

        [Fact]
        public void PlaySoundOnStateEnterAndExitPicksAClipOfThatSoundsList()
        {
            Animator anim = null;
            AudioSource source = null;
            var steps = new[] { new AudioClip { name = "step1" }, new AudioClip { name = "step2" } };
            var roar = new[] { new AudioClip { name = "roar" } };
            Scene(() =>
            {
                var so = ScriptableObject.CreateInstance<SoundsSO>();
                // The sound lists are chosen by index: (SoundType)1 picks the steps list and
                // (SoundType)2 picks the roar list, with volume 1 for each.
                so.sounds = new[] { new SoundList { sounds = new[] { new AudioClip() }, volume = 1 }, new SoundList { sounds = steps, volume = 1 }, new SoundList { sounds = roar, volume = 1 } };
                source = new GameObject("SoundManager").AddComponent<AudioSource>();
                source.gameObject.AddComponent<SoundManager>().Set("SO", so);
                anim = new GameObject("Enemy").AddComponent<Animator>();
                anim.AddParameter("attack", AnimatorControllerParameterType.Trigger);
                anim.AddState("walk", 1f, null, ScriptableObject.CreateInstance<PlaySoundEnter>().Set("sound", (SoundType)1), ScriptableObject.CreateInstance<PlaySoundExit>().Set("sound", (SoundType)2));
                anim.AddState("attack");
                anim.AddTransition("walk", "attack", "attack");
            });
            Frames(2);
            // Entering walk at the start plays exactly one clip, taken from the steps list.
            Assert.Single(source.played);
            Assert.Contains(source.played[0], steps);

            anim.SetTrigger("attack");
            Frames(1);
            // Leaving walk for attack plays the roar through the walk state's exit behaviour.
            Assert.Equal(roar[0], source.played.Last());
            NoExceptions();
        }

        [Fact]
        public void PlayerAndEnemySoundsPlayOnTheirAnimationEvents()
        {
            GameObject enemy = null;
            Scene(() =>
            {
                var player = NewPlayer(new Vector3(0, 0.8f, 0));
                enemy = new GameObject("Enemy");
                enemy.AddComponent<AudioSource>();
                enemy.AddComponent<EnemiySoundsEvents>();
                // Called after the AudioSource and EnemiySoundsEvents are added, so it sees them
                // both.
                Wiring.FillPlaceholders(enemy);
            });
            Frames(1);
            var audio = Player.GetComponent<AudioSource>();
            Player.SendMessage("PlayFootsteps");
            Player.SendMessage("BarkSound");
            // TakeLast(2) limits the check to the clips for these two events, ignoring anything
            // the player played before them.
            Assert.Equal(new[] { "dogFootStepsSound", "dogByteSound" }, audio.played.Select(c => c.name).TakeLast(2));

            enemy.SendMessage("PlayAttackSound");
            enemy.SendMessage("PlayDeathSound");
            // The enemy's source has played nothing else, so its whole list must be the attack
            // clip followed by the death clip.
            Assert.Equal(new[] { "attackSound", "deathSound" }, enemy.GetComponent<AudioSource>().played.Select(c => c.name));
            NoExceptions();
        }
    }
}
