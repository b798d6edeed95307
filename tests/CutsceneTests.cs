/*
 * Runs the game's scripted events as xUnit tests. Each test builds a small scene inside a Scene
 * callback, using the builders in Scenes and the helpers at the bottom. It then steps time with
 * Frames, Seconds and Hold and checks object states, camera priorities and saved data. Event
 * handlers are invoked by name with SendMessage, in the order the checks need. Objects made inside
 * the callback are captured by locals that are declared null first. Several tests call
 * SaveManager.SaveGame and read savegame.json back through Saved, and every test closes with
 * NoExceptions.
 */
using System.IO;
using Host;
using TMPro;
using Unity.Cinemachine;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.VFX;
using Xunit;

namespace Tests
{
    public class CutsceneTests : World
    {
        [Fact]
        public void CharlieFirstMeetingRunsFromTheTriggerToHisDisappearance()
        {
            // Declared outside the Scene callback so the lambda can assign them and the checks
            // after it can read them.
            GameObject player = null, runPanel = null, redEyes = null, jumpFromCave = null, run = null, jump = null, barking = null, talk = null, panel = null, charlie = null, sprite = null;
            CinemachineCamera charlieCam = null;
            Scene(() =>
            {
                player = Play(out var input, out _);
                redEyes = new GameObject("RedEyes");
                charlieCam = new GameObject("CharlieCam").AddComponent<CinemachineCamera>();
                // Priority 5 is below the player camera's 10 from Play, so Charlie's camera is not
                // live until the run raises it to 20.
                charlieCam.Priority = 5;
                jumpFromCave = new GameObject("JumpFromCave");
                run = new GameObject("CharlieRun");
                jump = new GameObject("CharlieJump");
                barking = new GameObject("CharlieBark");
                talk = new GameObject("CharlieTalk");
                panel = new GameObject("GreetingPanel");
                var panelAnim = panel.AddComponent<Animator>();
                panelAnim.AddState("idle"); panelAnim.AddState("hide");
                charlie = new GameObject("Charlie");
                sprite = charlie.Child("Sprite");
                var target = new GameObject("Target"); target.transform.position = new Vector3(3, 0, 0);

                // The 3 by 3 trigger at the origin already contains the player standing at (0,
                // 0.8), so the meeting starts within the first frames without any input.
                Trigger("MeetTrigger", Vector2.zero).AddComponent<CharlieFirstMeetCintroller>().Set("jumpFromCave", jumpFromCave).Set("redEyes", redEyes);
                jumpFromCave.AddComponent<StartRunEvent>().Set("runAnimation", run);
                run.AddComponent<CharlieRuningEvents>().Set("targetPos", target.transform).Set("player", player).Set("jumpAnim", jump).Set("charlieCam", charlieCam).Set("panelAnimation", runPanel = new GameObject("RunPanel"));
                jump.AddComponent<JumpToBarkTransition>().Set("barking", barking);
                jump.AddComponent<JumpToScenesTransitionEvents>();
                barking.AddComponent<CharlieBarkToTalk>().Set("talkAnimation", talk).Set("barkSounds", new[] { new AudioClip() });
                talk.AddComponent<CharlieGreetingPanel>().Set("panelAnimation", panel).Set("takeOrb", charlie).Set("barkSounds", new[] { new AudioClip() });
                var anim = charlie.AddComponent<Animator>();
                anim.AddParameter("disappear", AnimatorControllerParameterType.Trigger);
                anim.AddState("idle"); anim.AddState("disappear");
                anim.AddTransition(null, "disappear", "disappear");
                charlie.AddComponent<DialogTrigger>().Set("dialogue", Lines(2)).Set("triggerMode", TriggerMode.OnEnable).Set("inputReader", input);
                charlie.AddComponent<CharlieFirstInterraction>().Set("charlie", sprite).Set("playerMana", player.GetComponent<PlayerMana>()).Set("anim", anim)
                    .Set("persistentObject", charlie.AddComponent<PersistentObject>().Set("objectID", "charlie_first"));
                // FillPlaceholders runs while the stage objects are still active; every stage is
                // then switched off and waits for the previous stage to turn it on.
                foreach (var go in new[] { jumpFromCave, run, jump, barking, talk, charlie }) Wiring.FillPlaceholders(go);
                foreach (var go in new[] { jumpFromCave, run, jump, barking, talk, charlie }) go.SetActive(false);
            });
            // Three frames are enough for the trigger to fire: the red eyes are hidden and the
            // cave jump stage is on.
            Frames(3);
            Assert.False(redEyes.activeSelf);
            Assert.True(jumpFromCave.activeSelf);

            jumpFromCave.SendMessage("PlayBurst");
            jumpFromCave.SendMessage("StartRun");
            Frames(2);
            // Starting the run hides the player and lifts Charlie's camera to 20, above the player
            // camera's 10.
            Assert.False(player.activeSelf);
            Assert.Equal(20, (int)charlieCam.Priority);
            run.SendMessage("DisplayPanelAnim");
            run.SendMessage("HidePanelAnim");
            Assert.False(runPanel.activeSelf);
            Seconds(1f);
            // The run stage is destroyed within a second; Unity's overloaded == makes a destroyed
            // object compare equal to null. By then the jump stage is active.
            Assert.True(run == null);
            Assert.True(jump.activeSelf);

            jump.SendMessage("PlayJumoSound");
            // Exactly one clip is recorded on the jump stage's AudioSource.
            Assert.Single(jump.GetComponent<AudioSource>().played);
            jump.SendMessage("StopPlayingRunSound");
            jump.SendMessage("StartBarking");
            Frames(1);
            barking.SendMessage("PlayBark");
            barking.SendMessage("StartTalking");
            Frames(1);
            Assert.True(talk.activeSelf);
            talk.SendMessage("DisplayPanelAnim");
            Assert.True(panel.activeSelf);
            talk.SendMessage("HidePanelAnim");
            // Hiding the greeting panel moves its Animator to the hide state and does not
            // deactivate the panel.
            Assert.Equal("hide", panel.GetComponent<Animator>().CurrentState);
            talk.SendMessage("TakehOrb");
            Frames(2);
            // TakehOrb destroys the talk stage and activates Charlie, whose OnEnable DialogTrigger
            // opens the two-line dialogue.
            Assert.True(talk == null);
            Assert.True(charlie.activeSelf);

            var submit = Find<DialogueManager>().submitButton;
            // Three submits, one frame apart, carry the two-line dialogue past its end, after
            // which the player's current mana equals its maximum.
            for (int i = 0; i < 3; i++) { submit.Click(); Frames(1); }
            var mana = player.GetComponent<PlayerMana>();
            Assert.Equal(mana.MaxMana, mana.CurrentMana);
            Frames(2);
            // Two frames later Charlie's Animator has taken the any-state transition to disappear.
            Assert.Equal("disappear", charlie.GetComponent<Animator>().CurrentState);
            // Dissapear hides the sprite child; saving then lists the PersistentObject's ID,
            // charlie_first, among the destroyed objects.
            charlie.SendMessage("Dissapear");
            Assert.False(sprite.activeSelf);
            Find<SaveManager>().SaveGame();
            Assert.Contains("charlie_first", Saved().destroyedObjects);
            NoExceptions();
        }

        [Fact]
        public void CatMeetingStopsThePlayerThenGivesControlBackAndSavesTheEvent()
        {
            GameObject meeting = null, cat = null, comment = null;
            Scene(() =>
            {
                Play(out var input, out _);
                // StopZone at the origin overlaps the player from the start, so StopMove is in
                // force before any input.
                Trigger("StopZone", Vector2.zero).AddComponent<StopMove>().Set("inputReader", input);
                meeting = new GameObject("CatFirstMeet");
                cat = meeting.Child("Cat");
                cat.AddComponent<AudioSource>();
                cat.AddComponent<EventStateSaver>().Set("eventID", "cat_first_meet");
                comment = new GameObject("CharlieReact");
                cat.AddComponent<CatJumpEvents>().Set("catFirstMeetEvent", meeting).Set("inputReader", input).Set("charlieReact", comment);
                Wiring.FillPlaceholders(cat);
            });
            Frames(3);
            float x = Player.transform.position.x;
            // Twenty frames of d leave x unchanged to two decimal places while the stop holds.
            Hold("d", 20);
            Assert.Equal(x, Player.transform.position.x, 2);

            // ReturnControlToPlayer is sent last, after the sound, the hair burst and Charlie's
            // comment.
            foreach (var e in new[] { "PlayMeawSound", "HairBurst", "CharlieComment", "ReturnControlToPlayer" }) cat.SendMessage(e);
            Assert.Single(cat.GetComponent<AudioSource>().played);
            // Get reads the component's hair member by name; its particle system has been played
            // exactly once.
            Assert.Equal(1, ((ParticleSystem)cat.GetComponent<CatJumpEvents>().Get("hair")).playCount);
            Assert.True(comment.activeSelf);
            Hold("d", 20);
            // With control back, the same 20 frames of d move the player more than one unit right.
            Assert.True(Player.transform.position.x > x + 1f);
            cat.SendMessage("DisableFirsrMeetEvent");
            Assert.False(meeting.activeSelf);
            Find<SaveManager>().SaveGame();
            // The cat's EventStateSaver ID, cat_first_meet, is written to triggeredEvents on save.
            Assert.Contains("cat_first_meet", Saved().triggeredEvents);
            NoExceptions();
        }

        [Fact]
        public void ShapelessFirstAppearanceTakesTheCameraAndEndsWithEnemiesAndControlBack()
        {
            GameObject shapeless = null, block = null, anim = null, spirit1 = null, spirit2 = null, flying = null, gambler = null, intro = null, dark = null, floor = null;
            CinemachineCamera playerCam = null, eventCam = null;
            Collider2D startZone = null;
            Scene(() =>
            {
                // Play's player camera sits at priority 10; the event camera becomes live at 20.
                Play(out var input, out playerCam);
                eventCam = new GameObject("EventCamera").AddComponent<CinemachineCamera>();
                shapeless = new GameObject("Shapeless"); block = new GameObject("Block");
                // Both zones share the origin with the player, so the Shapeless trigger and the
                // first-appear zone both fire in the first frames.
                Trigger("ShapelessZone", Vector2.zero).AddComponent<ShaplessTrigger>().Set("shapeless", shapeless).Set("block", block);
                anim = new GameObject("ShapelessAnim");
                spirit1 = new GameObject("Spirit1"); spirit2 = new GameObject("Spirit2");
                flying = new GameObject("Flying"); gambler = new GameObject("Gambler");
                var zone = Trigger("AppearZone", Vector2.zero);
                // The appear zone's collider is kept so the end of the event can be checked to
                // have switched it off.
                startZone = zone.GetComponent<Collider2D>();
                zone.AddComponent<ShapeLessFirstAppear>().Set("inputReader", input).Set("playerCamera", playerCam).Set("eventCamera", eventCam)
                    .Set("flyong", flying).Set("gambler", gambler).Set("shapeLessAnim", anim);
                anim.AddComponent<EventStateSaver>().Set("eventID", "shapeless_first");
                anim.AddComponent<ShapelessAnimEvents>().Set("inputReader", input).Set("charlieComment", new GameObject("Comment")).Set("playerCamera", playerCam)
                    .Set("eventCamera", eventCam).Set("littleSpirit1", spirit1).Set("littleSpirit2", spirit2).Set("flyong", flying).Set("gambler", gambler)
                    .Set("shapeLessAnim", anim).Set("coll2D", startZone);
                intro = shapeless.Child("Intro");
                dark = new GameObject("Dark"); floor = new GameObject("Floor");
                var cloud = new GameObject("Cloud").AddComponent<Animator>();
                cloud.AddParameter("toBlack", AnimatorControllerParameterType.Trigger);
                // The any-state transition (null source) on toBlack leads to black, the state read
                // after the intro handlers run.
                cloud.AddState("white"); cloud.AddState("black"); cloud.AddTransition(null, "toBlack", "black");
                intro.AddComponent<ShaplessIntroAnimEvents>().Set("clouds", new[] { cloud.gameObject }).Set("dark", dark).Set("floor", floor);
                Wiring.FillPlaceholders(anim); Wiring.FillPlaceholders(intro);
            });
            Frames(3);
            Assert.True(shapeless.activeSelf);
            Assert.True(block.activeSelf);
            Assert.True(anim.activeSelf);
            // After three frames, the shapeless object, the block and the animation are on, and
            // the event camera is at 20. The flying enemy is still off.
            Assert.Equal(20, (int)eventCam.Priority);
            Assert.False(flying.activeSelf);
            float x = Player.transform.position.x;
            Hold("d", 20);
            Assert.Equal(x, Player.transform.position.x, 2);

            foreach (var e in new[] { "PlayGrin", "PlayDark", "PlayCloud", "DisableFloor" }) intro.SendMessage(e);
            // One frame lets the cloud's trigger transition run before the states are read.
            Frames(1);
            Assert.True(dark.activeSelf);
            Assert.False(floor.activeSelf);
            Assert.Equal("black", GameObject.Find("Cloud").GetComponent<Animator>().CurrentState);
            intro.SendMessage("DeactivateShapless");
            Assert.False(intro.activeSelf);

            // The animation's handlers in sequence: both spirits go, both enemies appear, the
            // player camera is live again and movement returns.
            foreach (var e in new[] { "playGrinSound", "PlayEff", "PlayExtraEff", "CharlieCom", "RemoveSpirit", "StopEff", "ActivateEnemies", "ReturnControlToPlayer" }) anim.SendMessage(e);
            Assert.False(spirit1.activeSelf || spirit2.activeSelf);
            Assert.True(flying.activeSelf && gambler.activeSelf);
            Assert.Same(playerCam, CinemachineCamera.Live);
            Hold("d", 20);
            Assert.True(Player.transform.position.x > x + 1f);
            // EndEvent hides the animation object and disables the appear zone's collider; the
            // saver's ID, shapeless_first, is then in triggeredEvents.
            anim.SendMessage("EndEvent");
            Assert.False(anim.activeSelf);
            Assert.False(startZone.enabled);
            Find<SaveManager>().SaveGame();
            Assert.Contains("shapeless_first", Saved().triggeredEvents);
            NoExceptions();
        }

        [Fact]
        public void TelmezaEventSpawnsTheShapelessWhoseEventsTurnSpiritsIntoEnemiesAndGiveTheViewBack()
        {
            GameObject shapeless = null, blocks = null, spirit = null, telmeza = null;
            CinemachineCamera playerCam = null, eventCam = null;
            Level2.Enemies.EnemyChaseTelmeza chaser = null;
            Scene(() =>
            {
                Play(out var input, out playerCam);
                eventCam = new GameObject("EventCamera").AddComponent<CinemachineCamera>();
                shapeless = new GameObject("Shapeless"); blocks = new GameObject("Blocks");
                telmeza = new GameObject("Telmeza");
                // Telmeza at (1, 0) gets a 4 by 4 trigger spanning x -1 to 3 and y -2 to 2, so the
                // player at (0, 0.8) is inside it and the OnEnter dialogue starts.
                telmeza.transform.position = new Vector3(1, 0, 0);
                var dialog = telmeza.AddComponent<DialogTrigger>().Set("dialogue", Lines(1)).Set("triggerMode", TriggerMode.OnEnter).Set("inputReader", input);
                var zone = Trigger("TelmezaZone", Vector2.zero);
                var controller = zone.AddComponent<TelmezaEventController>().Set("playerCamera", playerCam).Set("eventCamera", eventCam)
                    .Set("telmezaDialog", dialog).Set("shapelessObject", shapeless).Set("blocks", blocks);
                zone.AddComponent<TelmezaTrigger>().Set("eventController", controller);
                var talkZone = telmeza.AddComponent<BoxCollider2D>();
                talkZone.size = new Vector2(4, 4); talkZone.isTrigger = true;
                spirit = new GameObject("PeacefulSpirit");
                var exit = new GameObject("Exit"); exit.transform.position = new Vector3(-10, 0, 0);
                var point = new GameObject("SpawnPoint"); point.transform.position = new Vector3(5, 0, 0);
                // The chaser's exit is (-10, 0), left of the player; the spawn point (5, 0) is
                // where the SpiritEnemy clone has to appear.
                chaser = new GameObject("Chaser").AddComponent<Level2.Enemies.EnemyChaseTelmeza>().Set("exitPoint", exit.transform);
                shapeless.AddComponent<ShapelessAnimEventsLvl2>().Set("inputReader", input).Set("playerCamera", playerCam).Set("eventCamera", eventCam)
                    .Set("blocks", blocks).Set("peacefulSpirits", new[] { spirit }).Set("enemyPrefabs", new[] { EngineLoop.Prefab("SpiritEnemy") })
                    .Set("enemySpawnPoints", new[] { point.transform }).Set("telmeza", telmeza.transform).Set("telmezaExitPoint", exit.transform)
                    .Set("chasingEnemy", chaser);
                Wiring.FillPlaceholders(shapeless);
            });
            Frames(3);
            // The zone at the origin fires at once, so the event camera is at 20 and is the live
            // Cinemachine camera.
            Assert.Equal(20, (int)eventCam.Priority);
            Assert.Same(eventCam, CinemachineCamera.Live);
            Assert.False(shapeless.activeSelf);
            var submit = Find<DialogueManager>().submitButton;
            // Two submits close the one-line dialogue; by then the Shapeless and the blocks are
            // on, and the chaser is still off.
            submit.Click(); Frames(1); submit.Click(); Frames(2);
            Assert.True(shapeless.activeSelf);
            Assert.True(blocks.activeSelf);
            Assert.False(chaser.gameObject.activeSelf);

            foreach (var e in new[] { "StopPlayerMovement", "ReplaceSpiritsWithEnemies", "StartChasingTelmeza", "TelmezaRun" }) shapeless.SendMessage(e);
            Frames(1);
            // The peaceful spirit is destroyed and a clone of the SpiritEnemy prefab stands at the
            // spawn point.
            Assert.True(spirit == null);
            Assert.Equal(new Vector3(5, 0, 0), GameObject.Find("SpiritEnemy(Clone)").transform.position);
            Assert.True(chaser.gameObject.activeSelf);
            float x = Player.transform.position.x;
            // Movement stays stopped while the chaser heads left: after 20 frames it is past x =
            // -1 on the way to the exit at -10.
            Hold("d", 20);
            Assert.Equal(x, Player.transform.position.x, 2);
            Assert.True(chaser.transform.position.x < -1f);
            // Three seconds later Telmeza and the chaser are both inactive.
            Seconds(3);
            Assert.False(telmeza.activeSelf);
            Assert.False(chaser.gameObject.activeSelf);

            // The closing handlers give the player camera back, hide the blocks and free movement.
            foreach (var e in new[] { "SwitchToPlayerCamera", "DisableBlocks", "ResumePlayerMovement", "StopShapelessEffect" }) shapeless.SendMessage(e);
            Assert.Same(playerCam, CinemachineCamera.Live);
            Assert.False(blocks.activeSelf);
            Hold("d", 20);
            Assert.True(Player.transform.position.x > x + 1f);
            NoExceptions();
        }

        [Fact]
        public void SunsetPassAwayAndTheOrbsEndWithTheMusicFadedAndTheMainMenuLoaded()
        {
            GameObject sunset = null, passAway = null, goldOrb = null, orbsEvents = null, orb = null, calm = null, space1 = null, flash = null;
            Animator nora = null;
            AudioSource music = null;
            Scene(() =>
            {
                // No player here; the second argument to Scene names the scene Ending, and the
                // scene holds only Nora's Animator and the event objects.
                nora = new GameObject("Nora").AddComponent<Animator>();
                nora.AddParameter("passAway", AnimatorControllerParameterType.Trigger);
                // An any-state transition on passAway leads to the passAway state, read after
                // StartNoraAdventure.
                nora.AddState("idle"); nora.AddState("passAway"); nora.AddTransition(null, "passAway", "passAway");
                sunset = new GameObject("Sunset");
                sunset.AddComponent<SunSetEvent>().Set("Nora", nora);
                goldOrb = new GameObject("GoldOrb");
                var orbAnim = goldOrb.AddComponent<Animator>(); orbAnim.AddState("idle"); orbAnim.AddState("appear");
                passAway = new GameObject("PassAway");
                passAway.AddComponent<PassAwayAnimEvents>().Set("goldOrb", goldOrb);
                orb = Orb("SelfMoveOrb"); calm = Orb("CalmOrb");
                space1 = new GameObject("Space1"); flash = new GameObject("Flash");
                music = new GameObject("Music").AddComponent<AudioSource>();
                // A 100-second clip already playing at 0.8 volume, so the fade has a level to
                // lower and a source to stop.
                music.clip = new AudioClip { length = 100 }; music.volume = 0.8f; music.Play();
                orbsEvents = new GameObject("OrbsEvents");
                // sceneName is MainMenu, the scene LoadMainMenu switches to at the end.
                orbsEvents.AddComponent<OrbsAnimEvents>().Set("selfMoveOrbs", new[] { orb }).Set("calmOrbs", new[] { calm }).Set("space1", space1)
                    .Set("space2", new GameObject("Space2")).Set("flash", flash).Set("sceneName", "MainMenu").Set("musicSource", music)
                    .Set("stars", new[] { new GameObject("Stars").AddComponent<ParticleSystem>() });
                Wiring.FillPlaceholders(passAway); Wiring.FillPlaceholders(orbsEvents);
            }, "Ending");
            Frames(1);
            // After the first frame the gold orb, the self-moving orb, the first space and the
            // flash are all inactive.
            Assert.False(goldOrb.activeSelf || orb.activeSelf || space1.activeSelf || flash.activeSelf);
            sunset.SendMessage("StartNoraAdventure");
            Frames(1);
            Assert.Equal("passAway", nora.CurrentState);
            passAway.SendMessage("PlayEff");
            passAway.SendMessage("EnableGoldOrb");
            Assert.True(goldOrb.activeSelf);
            Assert.Equal("appear", goldOrb.GetComponent<Animator>().CurrentState);

            foreach (var e in new[] { "StartOrbs", "CalmOrbs", "StartSpac_1", "StartSpac_2", "PlayStars", "PlayFlash", "PlaySpeedEff" }) orbsEvents.SendMessage(e);
            Assert.True(orb.activeSelf && calm.activeSelf && space1.activeSelf && flash.activeSelf);
            // StopOrbs sends the self-moving orb to disappear and stops the Particles child that
            // Orb started.
            orbsEvents.SendMessage("StopOrbs");
            Assert.Equal("disappear", orb.GetComponent<Animator>().CurrentState);
            Assert.False(orb.GetComponentInChildren<ParticleSystem>().isPlaying);
            // The fade is checked twice: between 0.3 and 0.5 after half a second, and at zero with
            // playback stopped after 1.1 seconds. A steady one-second fade from 0.8, for example,
            // would stand at 0.4 at the half second.
            orbsEvents.SendMessage("FadeOutMusic");
            Seconds(0.5f);
            Assert.InRange(music.volume, 0.3f, 0.5f);
            Seconds(0.6f);
            Assert.Equal(0f, music.volume);
            Assert.False(music.isPlaying);
            orbsEvents.SendMessage("LoadMainMenu");
            // Two frames pass before the active scene's name is read.
            Frames(2);
            Assert.Equal("MainMenu", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            NoExceptions();
        }

        [Fact]
        public void RedOrbBringsRubWhoseTwoDialoguesGiveTheDiveAttack()
        {
            GameObject redOrb = null, rub = null, first = null, second = null;
            PlayerAbilities abilities = null;
            Scene(() =>
            {
                var player = Play(out var input, out _);
                abilities = player.GetComponent<PlayerAbilities>();
                rub = new GameObject("Rub");
                var anim = rub.AddComponent<Animator>();
                // Rub's Animator has the three states the test reads: idle, wagging_tail_2 and
                // Jump.
                anim.AddState("idle"); anim.AddState("wagging_tail_2"); anim.AddState("Jump");
                first = rub.Child("FirstDialog"); second = rub.Child("SecondDialog");
                first.AddComponent<DialogTrigger>().Set("triggerID", "rub_1").Set("dialogue", Lines(1)).Set("triggerMode", TriggerMode.OnEnable);
                second.AddComponent<DialogTrigger>().Set("triggerID", "rub_2").Set("dialogue", Lines(1)).Set("triggerMode", TriggerMode.OnEnable);
                // Both dialogue children start inactive; each DialogTrigger in OnEnable mode opens
                // its one line when its object is turned on.
                first.SetActive(false); second.SetActive(false);
                var poof = EngineLoop.Prefab("RubPoof").AddComponent<VisualEffect>();
                rub.AddComponent<RubFirstAnimEvents>().Set("rubFirstDialog", first).Set("rubSecondDialog", second).Set("playerAbilities", abilities)
                    .Set("disappearEffectPrefab", poof);
                rub.SetActive(false);
                redOrb = new GameObject("RedOrb");
                redOrb.AddComponent<RedOrbAnimEvents>().Set("rubEvents", rub).Set("rubAnim", anim).Set("inputReader", input)
                    .Set("orbDisappearEff", EngineLoop.Prefab("OrbPoof").AddComponent<ParticleSystem>());
                Wiring.FillPlaceholders(redOrb);
            });
            Frames(1);
            redOrb.SendMessage("PlayAppearEff");
            // After PlayAppearEff the player cannot move: 20 frames of d leave x as it was.
            float x = Player.transform.position.x;
            Hold("d", 20);
            Assert.Equal(x, Player.transform.position.x, 2);
            redOrb.SendMessage("RubAppear");
            Assert.True(rub.activeSelf);
            Assert.Equal("wagging_tail_2", rub.GetComponent<Animator>().CurrentState);
            redOrb.SendMessage("PlayDisappearEff");
            // DeactivateThis hides the red orb; its disappear effect is a clone of the OrbPoof
            // prefab, played once.
            redOrb.SendMessage("DeactivateThis");
            Assert.False(redOrb.activeSelf);
            Assert.Equal(1, GameObject.Find("OrbPoof(Clone)").GetComponent<ParticleSystem>().playCount);
            Frames(1);

            var submit = Find<DialogueManager>().submitButton;
            rub.SendMessage("StartFirstDialogue");
            // Each one-line dialogue takes two submits. After the first one Rub is in Jump, and no
            // dive attack has been granted yet.
            submit.Click(); Frames(1); submit.Click(); Frames(1);
            Assert.Equal("Jump", rub.GetComponent<Animator>().CurrentState);
            Assert.False(abilities.hasDiveAttack);
            rub.SendMessage("StartSecondDialogue");
            submit.Click(); Frames(1); submit.Click(); Frames(1);
            // The second dialogue grants hasDiveAttack and plays one RubPoof clone; 2.1 seconds
            // later Rub is inactive and control is back.
            Assert.True(abilities.hasDiveAttack);
            Assert.Equal(1, GameObject.Find("RubPoof(Clone)").GetComponent<VisualEffect>().playCount);
            Seconds(2.1f);
            Assert.False(rub.activeSelf);
            Hold("d", 20);
            Assert.True(Player.transform.position.x > x + 1f);
            NoExceptions();
        }

        [Fact]
        public void FirstSpiritGiftRaisesMaxHealthOnceAndSavesTheEvent()
        {
            GameObject spirit = null, thanks = null, friends = null, saviot = null;
            Scene(() =>
            {
                var player = Play(out _, out _);
                spirit = new GameObject("Spirit");
                thanks = new GameObject("Thanks");
                // The gift's EventStateSaver is made inline and handed straight to
                // FirstSpiritGiftEvents.
                spirit.AddComponent<FirstSpiritGiftEvents>().Set("thanksText", thanks).Set("playerHealth", player.GetComponent<PlayerStats>())
                    .Set("eventStateSaver", spirit.AddComponent<EventStateSaver>().Set("eventID", "first_spirit_gift"));
                friends = new GameObject("Friends");
                friends.AddComponent<Friends_appear_events>();
                saviot = new GameObject("Saviot");
                saviot.AddComponent<SaviotEffect>();
                foreach (var go in new[] { spirit, friends, saviot }) Wiring.FillPlaceholders(go);
            });
            Frames(1);
            // burst is the SaviotEffect's public effect and is disabled after the first frame.
            // BurstAwake enables it and sends it OnPlay; BurstOff disables it again.
            var burst = saviot.GetComponent<SaviotEffect>().burst;
            Assert.False(burst.enabled);
            saviot.SendMessage("BurstAwake");
            Assert.True(burst.enabled);
            Assert.Contains("OnPlay", burst.sentEvents);
            saviot.SendMessage("BurstOff");
            Assert.False(burst.enabled);
            friends.SendMessage("PlayEff");
            friends.SendMessage("Deactivate");
            Assert.False(friends.activeSelf);

            spirit.SendMessage("PlaySpiritEff");
            spirit.SendMessage("ShowThanks");
            Assert.True(thanks.activeSelf);
            // AddMaxHealth is sent twice, but max health rises from CreatePlayer's 5 only to 6,
            // with current health matching, so the raise happens once.
            spirit.SendMessage("AddMaxHealth");
            spirit.SendMessage("AddMaxHealth");
            spirit.SendMessage("HideThanks");
            spirit.SendMessage("DeactivateSpirit");
            Assert.False(thanks.activeSelf || spirit.activeSelf);
            var stats = Player.GetComponent<PlayerStats>();
            Assert.Equal(6, stats.maxHealth);
            Assert.Equal(6, stats.currentHealth);
            // Both the event ID and the raised max health of 6 reach the save file.
            Find<SaveManager>().SaveGame();
            Assert.Contains("first_spirit_gift", Saved().triggeredEvents);
            Assert.Equal(6, Saved().maxHealth);
            NoExceptions();
        }

        [Fact]
        public void NoraSpriteEventsPlayEffectsToggleTheAirHitboxAndBlockControl()
        {
            Scene(() => Play(out _, out _));
            // Only Play's scene is built, so the checks reach the player's own components after
            // five frames.
            Frames(5);
            var combat = Player.GetComponent<PlayerCombat>();
            var events = Player.GetComponent<NoraAnimationEvents>();
            // Each handler starts a particle effect on NoraAnimationEvents, read back through its
            // public fields or by member name with Get.
            foreach (var e in new[] { "PlayTakeDamage1", "StepEffects", "JumpEff", "PlayJumpTrail" }) Player.SendMessage(e);
            Assert.True(events.takeDamageEff1.isPlaying && events.takeDamageEff2.isPlaying);
            Assert.True(((ParticleSystem)events.Get("stepEff1")).isPlaying);
            Assert.True(((ParticleSystem)events.Get("jumpeff")).isPlaying);
            Player.SendMessage("StopPlayJumpTrail");
            Assert.False(((ParticleSystem)events.Get("jumpTrail")).isPlaying);
            // The air hitbox starts disabled, as Hitbox leaves it, and follows EnableAirHitBox and
            // DisableAirHitBox.
            Player.SendMessage("EnableAirHitBox");
            Assert.True(combat.airAttackHitBox.enabled);
            Player.SendMessage("DisableAirHitBox");
            Assert.False(combat.airAttackHitBox.enabled);

            // BlockControl freezes movement for 20 frames of d; after ReturnControl the same input
            // moves the player more than one unit.
            Player.SendMessage("BlockControl");
            float x = Player.transform.position.x;
            Hold("d", 20);
            Assert.Equal(x, Player.transform.position.x, 2);
            Player.SendMessage("ReturnControl");
            Hold("d", 20);
            Assert.True(Player.transform.position.x > x + 1f);
            NoExceptions();
        }

        [Fact]
        public void SafeAreaAltarEventsLightTheCandlesOpenTheVineDoorAndRemoveTheBlocks()
        {
            GameObject altar = null, candles = null, block = null, sparkle = null, blocks = null, blockTrigger = null;
            Animator door = null;
            Scene(() =>
            {
                altar = new GameObject("Altar");
                var anim = altar.AddComponent<Animator>();
                anim.AddParameter("Decor", AnimatorControllerParameterType.Trigger);
                // The altar's Decor trigger leads from any state to decor, the state read after
                // the altar handlers.
                anim.AddState("idle"); anim.AddState("decor"); anim.AddTransition(null, "Decor", "decor");
                candles = new GameObject("Candles"); block = new GameObject("Block");
                altar.AddComponent<SafeAreaEvents>().Set("candles", candles).Set("block", block);
                door = new GameObject("DoorLiane").AddComponent<Animator>();
                sparkle = new GameObject("Sparkle");
                sparkle.AddComponent<OpenSparkleEvents>().Set("doorLiane", door);
                blocks = new GameObject("Blocks");
                blockTrigger = new GameObject("BlockAnim");
                blockTrigger.AddComponent<BlockAnimTrigger>().Set("blocks", blocks);
                Wiring.FillPlaceholders(altar); Wiring.FillPlaceholders(sparkle);
            });
            Frames(1);
            // At the start the candles are off and the door's Animator component is disabled.
            Assert.False(candles.activeSelf);
            Assert.False(door.enabled);
            var flowers = (ParticleSystem)altar.GetComponent<SafeAreaEvents>().Get("flowerEffect");
            foreach (var e in new[] { "FlowerEffect", "Decor_appear", "ActivateCandles", "DestroyBlock" }) altar.SendMessage(e);
            // One frame lets the trigger transition run and lets the destroyed block compare equal
            // to null.
            Frames(1);
            Assert.True(flowers.isPlaying);
            Assert.Equal("decor", altar.GetComponent<Animator>().CurrentState);
            Assert.True(candles.activeSelf);
            Assert.True(block == null);
            sparkle.SendMessage("PlayOpenDoor");
            sparkle.SendMessage("PlaySound");
            // PlayOpenDoor has enabled the door's Animator, and PlaySound has played once on the
            // sparkle's AudioSource.
            Assert.True(door.enabled);
            Assert.Single(sparkle.GetComponent<AudioSource>().played);
            blockTrigger.SendMessage("DeactivatingBlocks");
            Assert.False(blocks.activeSelf);
            NoExceptions();
        }

        [Fact]
        public void ZonesShowTheirObjectsWhenThePlayerEntersAndTheButtonHidesOnExit()
        {
            GameObject spirit = null, button = null, ghost = null, ghostAnim = null, biter = null, bitePoint = null;
            Scene(() =>
            {
                Play(out _, out _);
                spirit = new GameObject("Spirit"); button = new GameObject("EButton"); ghost = new GameObject("Ghost");
                // All three zones are 3 by 3 triggers at the origin, overlapping the player at (0,
                // 0.8) from the start.
                Trigger("AppearZone", Vector2.zero).AddComponent<ApeearEvent>().Set("spirit", spirit);
                Trigger("ButtonZone", Vector2.zero).AddComponent<ButtonAppear>().Set("button", button);
                Trigger("GhostZone", Vector2.zero).AddComponent<EnemyGhostBehavior>().Set("enemyGhost", ghost);
                ghostAnim = ghost.Child("GhostAnim");
                ghostAnim.AddComponent<EnemyGhostAnimBehavior>().Set("enemyGhost", ghost);
                biter = new GameObject("Biter");
                bitePoint = biter.Child("BitePoint", new Vector3(1, 0, 0));
                var renderer = biter.AddComponent<SpriteRenderer>();
                renderer.flipX = true;
                biter.AddComponent<ByteAnimation>().Set("biteAnim_1", EngineLoop.Prefab("Bite")).Set("bitePoint", bitePoint.transform).Set("character", renderer);
            });
            Frames(3);
            Assert.True(spirit.activeSelf);
            Assert.True(button.activeSelf);
            Assert.True(ghost.activeSelf);
            // Sixty frames of d walk the player past the zones' right edge at x = 1.5: the button
            // hides on exit, but the spirit stays shown.
            Hold("d", 60);
            Assert.False(button.activeSelf);
            Assert.True(spirit.activeSelf);
            // DestroyGhost on the child animation deactivates the ghost it was given.
            ghostAnim.SendMessage("DestroyGhost");
            Assert.False(ghost.activeSelf);

            // With the biter's sprite flipped, the bite clone appears at the bite point's world
            // position, (1, 0, 0), with x scale -1.
            biter.SendMessage("ByteAnimation_1_Play");
            var bite = GameObject.Find("Bite(Clone)");
            Assert.Equal(bitePoint.transform.position, bite.transform.position);
            Assert.Equal(-1f, bite.transform.localScale.x);
            NoExceptions();
        }

        [Fact]
        public void AmbientMoversDriftSpinPulseFollowAndPlayAsTheirCodeSays()
        {
            GameObject spiritSpawner = null, spirit = null, variant = null, patrol = null, patrolCenter = null, arc = null, spinner = null, lamp = null, guard = null,
                water = null, sniff = null, glow = null, goldOrb = null, follower = null, target = null, slowArc = null;
            Scene(() =>
            {
                // A bare object tagged Player, with no components, is the only player here; the
                // spirits are given its transform.
                var player = new GameObject("Player") { tag = "Player" };
                spiritSpawner = new GameObject("SpiritSpawner");
                // Three Wisp clones have to end up as children of the spawner inside the -2 to 2
                // bounds on both axes.
                spiritSpawner.AddComponent<SpiritSpawner>().Set("spirits", new[] { new SpiritSpawnData { prefab = EngineLoop.Prefab("Wisp"), count = 3 } })
                    .Set("minBounds", new Vector2(-2, -2)).Set("maxBounds", new Vector2(2, 2));
                spirit = SpriteObject("Spirit", new Vector3(-5, 3, 0));
                var p1 = new GameObject("P1"); p1.transform.position = new Vector3(-3, 3, 0);
                // The spirit patrols from (-5, 3) toward its one point at (-3, 3); after half a
                // second it is near x = -4 with flipX on.
                spirit.AddComponent<SpiritsBehavior>().Set("patrolPoints", new[] { p1.transform }).Set("player", player.transform);
                variant = SpriteObject("SpiritVariant", new Vector3(10, 10, 0));
                // minBounds and maxBounds are both (20, 10), so the variant's only destination is
                // that point, right of its start at (10, 10).
                variant.AddComponent<SpiritsBehabiorVariant>().Set("minBounds", new Vector2(20, 10)).Set("maxBounds", new Vector2(20, 10)).Set("player", player.transform);
                patrolCenter = new GameObject("PatrolCenter"); patrolCenter.transform.position = new Vector3(0, 20, 0);
                patrol = SpriteObject("Patrol", new Vector3(0, 20, 0));
                patrol.AddComponent<PatrolBehavior>().Set("areaCenterPoint", patrolCenter.transform).Set("areaRadius", 1f);
                arc = SpriteObject("Arc", new Vector3(0, 5, 0));
                var end = new GameObject("ArcEnd"); end.transform.position = new Vector3(-4, 5, 0);
                // The arc runs from (0, 5) to (-4, 5): a quarter second in it is near y 7, and at
                // half a second it rests exactly on the end point.
                arc.AddComponent<SimpleArcMove>().Set("endPoint", end.transform);
                arc.AddComponent<SpriteFlipper>().Set("rotationMode", SpriteFlipper.RotationMode.Flip);
                slowArc = SpriteObject("SlowArc", new Vector3(0, 8, 0));
                var slowEnd = new GameObject("SlowArcEnd"); slowEnd.transform.position = new Vector3(-1, 8, 0);
                // A flat arc to (-1, 8) with speed 1 and height 0, checked only for its flip.
                slowArc.AddComponent<SimpleArcMove>().Set("endPoint", slowEnd.transform).Set("speed", 1f).Set("height", 0f);
                slowArc.AddComponent<SpriteFlipper>().Set("rotationMode", SpriteFlipper.RotationMode.Flip);
                spinner = new GameObject("Spinner");
                spinner.AddComponent<RotateSprite>();
                lamp = new GameObject("Lamp"); guard = new GameObject("Guard");
                var guardAnim = guard.AddComponent<Animator>(); guardAnim.AddParameter("state", AnimatorControllerParameterType.Int);
                // After the first frame the lamp is hidden and the guard's state is 1. MovingGuard
                // shows the lamp and sets state 2. By two seconds the guard is turned 180 degrees
                // on y with state back at 1.
                new GameObject("FloatLamp").AddComponent<FloatLamp>().Set("lamp", lamp).Set("guard", guard).Set("guardAnimator", guardAnim);
                water = new GameObject("Water");
                water.AddComponent<Animator>().AddState("flow", 10f);
                // minDelay and maxDelay are both 1, which fixes the water's delay: the flow state
                // reads between 0.09 and 0.1 just before one second and under 0.01 just after.
                water.AddComponent<WaterAnimDelay>().Set("minDelay", 1f).Set("maxDelay", 1f);
                sniff = new GameObject("SniffArea"); sniff.transform.position = new Vector3(3, 3, 0);
                sniff.AddComponent<SniffAreaVisual>();
                glow = SpriteObject("Glow", Vector3.zero);
                glow.AddComponent<GlowPulse>();
                goldOrb = new GameObject("GoldOrb");
                // The gold orb waits one second from awake: at half a second its y is still 0, and
                // at about two seconds it is between 4.9 and 5.7.
                goldOrb.AddComponent<GoldOrbMover>().Set("startOnAwake", true).Set("delayBeforeMove", 1f);
                target = new GameObject("Target"); target.transform.position = new Vector3(1, 0, 0);
                var cam = Scenes.MainCamera();
                follower = new GameObject("HealthBar");
                follower.AddComponent<Image>();
                var follow = follower.AddComponent<UIWorldFollower>();
                // The follower tracks the target plus one unit up, seen through the Main Camera
                // from Scenes.MainCamera.
                follow.target = target.transform; follow.offset = Vector3.up; follow.cam = cam;
            });
            Frames(1);
            Assert.Equal(3, spiritSpawner.transform.childCount);
            foreach (Transform wisp in spiritSpawner.transform) Assert.True(Mathf.Abs(wisp.position.x) <= 2 && Mathf.Abs(wisp.position.y) <= 2);
            Assert.False(lamp.activeSelf);
            Assert.Equal(1, guard.GetComponent<Animator>().GetInteger("state"));
            arc.SendMessage("ArcMove");
            slowArc.SendMessage("ArcMove");
            GameObject.Find("FloatLamp").SendMessage("MovingGuard");
            Assert.True(lamp.activeSelf);
            Assert.Equal(2, guard.GetComponent<Animator>().GetInteger("state"));
            // The z of 10 is the followed point's distance in front of the camera at z -10.
            Assert.Equal(new Vector3(1068, 648, 10), follower.transform.position);
            Color glow0 = glow.GetComponent<SpriteRenderer>().color;
            Vector3 variant0 = variant.transform.position;

            // From the first frame the Seconds steps add up to 0.25, 0.5, 0.95, 1.05 and 2.05
            // seconds.
            Seconds(0.25f);
            Assert.Equal(7f, arc.transform.position.y, 1);
            Assert.True(arc.GetComponent<SpriteRenderer>().flipX);
            Assert.True(slowArc.GetComponent<SpriteRenderer>().flipX);
            Seconds(0.25f);
            Assert.Equal(-4f, spirit.transform.position.x, 1);
            Assert.True(spirit.GetComponent<SpriteRenderer>().flipX);
            Assert.Equal(0f, goldOrb.transform.position.y, 2);
            Assert.NotEqual(new Vector3(3, 3, 0), sniff.transform.position);
            Assert.True(Vector3.Distance(new Vector3(3, 3, 0), sniff.transform.position) < 0.08f);
            Assert.NotEqual(glow0, glow.GetComponent<SpriteRenderer>().color);
            Assert.Equal(new Vector3(-4, 5, 0), arc.transform.position);
            Seconds(0.45f);
            Assert.InRange(water.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).normalizedTime, 0.09f, 0.1f);
            Seconds(0.1f);
            Assert.True(water.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).normalizedTime < 0.01f);
            Seconds(1f);
            Assert.InRange(goldOrb.transform.position.y, 4.9f, 5.7f);
            // The spinner's z angle is 360 minus 90 per second of Time.time; at Time.time 2, for
            // example, it reads 180.
            Assert.Equal(360f - 90f * Time.time, spinner.transform.eulerAngles.z, 0);
            // The variant has moved at least 3.5 units but no more than two units per second of
            // Time.time, mostly rightward. It has also faded and shrunk to an x scale of 0.2 to
            // 0.6.
            Assert.InRange(Vector3.Distance(variant0, variant.transform.position), 3.5f, 2f * Time.time);
            Assert.True(variant.transform.position.x > variant0.x + 3f);
            Assert.NotEqual(1f, variant.GetComponent<SpriteRenderer>().color.a);
            Assert.InRange(variant.transform.localScale.x, 0.2f, 0.6f);
            // The patrol stays within its radius of 1 around the centre, with a small tolerance,
            // but has left the exact centre.
            Assert.True(Vector2.Distance(patrol.transform.position, patrolCenter.transform.position) <= 1.001f);
            Assert.NotEqual(new Vector3(0, 20, 0), patrol.transform.position);
            Assert.Equal(180f, guard.transform.eulerAngles.y, 0);
            Assert.Equal(1, guard.GetComponent<Animator>().GetInteger("state"));
            // At z -20 the target is behind the camera: the follower stays active but its
            // CanvasRenderer is culled, and bringing the target back clears the cull.
            target.transform.position = new Vector3(0, 0, -20);
            Frames(1);
            Assert.True(follower.activeSelf && follower.GetComponent<CanvasRenderer>().cull);
            target.transform.position = new Vector3(1, 0, 0);
            Frames(1);
            Assert.False(follower.GetComponent<CanvasRenderer>().cull);
            NoExceptions();
        }

        [Fact]
        public void ZonesReactToThePlayerWalkingInAndOut()
        {
            GameObject bubbles = null, fading = null, boardZone = null;
            ParticleSystem particles = null;
            Scene(() =>
            {
                Play(out _, out _);
                fading = SpriteObject("Foliage", Vector3.zero);
                // The foliage fades to 0.2 alpha while the player, who starts at the origin with
                // the zones, is inside.
                Trigger("FadeZone", Vector2.zero).AddComponent<FadingArea>().Set("fadingArea", fading.GetComponent<SpriteRenderer>()).Set("transparentAlpha", 0.2f);
                bubbles = new GameObject("Bubbles");
                Trigger("BubbleZone", Vector2.zero).AddComponent<TriggerArea>().Set("bubbleParent", bubbles);
                particles = new GameObject("Splash").AddComponent<ParticleSystem>();
                Trigger("SplashZone", Vector2.zero).AddComponent<TriggerParticle>().Set("particleEffect", particles);
                boardZone = Trigger("Boat", Vector2.zero);
                boardZone.AddComponent<onBoardTrigger>();
            });
            Frames(1);
            Assert.False(bubbles.activeSelf);
            // The bubbles are off after one frame and on after 40 more. By then the splash has
            // played once and the boat's onBoard flag is set.
            Frames(40);
            Assert.True(bubbles.activeSelf);
            Assert.Equal(1, particles.playCount);
            Assert.True(boardZone.GetComponent<onBoardTrigger>().onBoard);
            Assert.Equal(0.2f, fading.GetComponent<SpriteRenderer>().color.a, 2);
            // Sixty frames of d and half a second more take the player out of every zone: bubbles
            // off, onBoard false and foliage alpha back to 1.
            Hold("d", 60);
            Seconds(0.5f);
            Assert.False(bubbles.activeSelf);
            Assert.False(boardZone.GetComponent<onBoardTrigger>().onBoard);
            Assert.Equal(1f, fading.GetComponent<SpriteRenderer>().color.a, 2);
            NoExceptions();
        }

        [Fact]
        public void SpawnersScatterCoinsAndOrbsThatFallAndVanishWhileEffectsPlay()
        {
            GameObject enemy = null, orbs = null, bubbles = null, puff = null, hitstop = null;
            Scene(() =>
            {
                var coin = EngineLoop.Prefab("Coin");
                coin.AddComponent<CoinScatter>();
                enemy = new GameObject("Enemy");
                enemy.transform.position = new Vector3(0, 10, 0);
                // Set returns the spawner, so its public spawnerCoinPoint is assigned in the same
                // statement; coins start from the enemy at (0, 10).
                enemy.AddComponent<EnemyCoinSpawner>().Set("coinPrefab", coin).spawnerCoinPoint = enemy.transform;
                var orb = EngineLoop.Prefab("Orb");
                orb.AddComponent<Rigidbody2D>();
                orb.AddComponent<DropOrb>();
                orbs = new GameObject("OrbSpawner");
                orbs.transform.position = new Vector3(20, 10, 0);
                // Orbs spawn from (20, 10) with minOrbs 2 and maxOrbs 3; the test expects exactly
                // two.
                orbs.AddComponent<OrbsSpawner>().Set("orbPrefab", orb).Set("orbSpawnPosition", orbs.transform).Set("minOrbs", 2).Set("maxOrbs", 3);
                puff = new GameObject("Puff");
                puff.AddComponent<AutoDestroy>();
                bubbles = new GameObject("Bubbles");
                bubbles.transform.position = new Vector3(-20, 0, 0);
                bubbles.AddComponent<ParticleSystem>();
                bubbles.AddComponent<AudioSource>();
                bubbles.AddComponent<PlaySoundOnContact>();
                // The bubbles at (-20, 0) sit inside this Water trigger, and one sound is expected
                // on their AudioSource once the particles play.
                Trigger("Water", new Vector2(-20, 0));
                Wiring.FillPlaceholders(bubbles);
                hitstop = new GameObject("Hitstop");
                hitstop.AddComponent<Hitstop>();
                new GameObject("FPS").AddComponent<FPSCounter>();
            });
            Frames(1);
            enemy.SendMessage("SpawnOrbs");
            orbs.SendMessage("SpawnOrbs");
            bubbles.GetComponent<ParticleSystem>().Play();
            Frames(2);
            var coins = Object.FindObjectsByType<CoinScatter>(FindObjectsSortMode.None);
            // Three to five coins, none left at the spawn point.
            Assert.InRange(coins.Length, 3, 5);
            Assert.All(coins, c => Assert.NotEqual(new Vector3(0, 10, 0), c.transform.position));
            var drops = Object.FindObjectsByType<DropOrb>(FindObjectsSortMode.None);
            Assert.Equal(2, drops.Length);
            // Both dropped orbs are moving upward two frames after spawning.
            Assert.All(drops, d => Assert.True(d.GetComponent<Rigidbody2D>().linearVelocity.y > 0));
            Assert.Single(bubbles.GetComponent<AudioSource>().played);
            // GUI.Labels holds the labels drawn so far; the FPS counter has to have drawn FPS: 60.
            Assert.Contains("FPS: 60", GUI.Labels);

            // A 0.05-second hitstop sets Time.timeScale to 0, and four frames later it is back to
            // 1. At the 60 frames a second the FPS label reports, 0.05 seconds is three frames.
            hitstop.SendMessage("RequestHitstop", 0.05f);
            Assert.Equal(0f, Time.timeScale);
            Frames(4);
            Assert.Equal(1f, Time.timeScale);
            // The AutoDestroy puff is gone within 0.3 seconds, and every scattered coin within
            // five more.
            Seconds(0.3f);
            Assert.True(puff == null);
            Seconds(5f);
            Assert.Empty(Object.FindObjectsByType<CoinScatter>(FindObjectsSortMode.None));
            NoExceptions();
        }

        // ---- scene parts ----

        /// <summary>Ground, the player, a player camera at priority 10, a save manager and a dialogue manager.</summary>
        private static GameObject Play(out InputReader input, out CinemachineCamera playerCam)
        {
            // Builds the parts of BuildPlayScene the events need: ground, EventSystem,
            // SaveManager, player and dialogue UI. It adds no managers, canvas or level manager.
            // The player camera is a bare Cinemachine camera at priority 10, the level the event
            // cameras are checked to rise above at 20.
            Scenes.Ground();
            new GameObject("EventSystem").AddComponent<EventSystem>();
            new GameObject("SaveManager").AddComponent<SaveManager>();
            playerCam = new GameObject("PlayerCamera").AddComponent<CinemachineCamera>();
            playerCam.Priority = 10;
            var player = Scenes.CreatePlayer(new Vector3(0, 0.8f, 0));
            input = player.GetComponent<InputReader>();
            // The dialogue UI comes after the player because it takes the player's InputReader.
            Dialogues(input);
            return player;
        }

        /// <summary>
        /// Hosts the DialogueManager on a new object in place of a canvas, with the same panel
        /// children DialogueUI makes.
        /// </summary>
        private static DialogueManager Dialogues(InputReader input) => Scenes.DialogueUI(new GameObject("DialogueManager"), input);

        /// <summary>
        /// Builds a dialogue of n identical lines, Hi spoken by a character named Charlie, with
        /// useLineLimit off; n = 0 gives a dialogue with no lines.
        /// </summary>
        private static Dialogue Lines(int n)
        {
            var d = new Dialogue { useLineLimit = false };
            for (int i = 0; i < n; i++)
                d.dialogueLines.Add(new DialogueLine { line = "Hi", character = new DialogCharacter { name = "Charlie" } });
            return d;
        }

        /// <summary>
        /// A positioned object with a SpriteRenderer, for scripts that flip, fade, tint or scale a
        /// sprite.
        /// </summary>
        private static GameObject SpriteObject(string name, Vector3 at)
        {
            var go = new GameObject(name);
            go.transform.position = at;
            go.AddComponent<SpriteRenderer>();
            return go;
        }

        /// <summary>
        /// An orb whose Animator has idle and disappear and whose Particles child is already
        /// playing, so stopping it shows in isPlaying.
        /// </summary>
        private static GameObject Orb(string name)
        {
            var orb = new GameObject(name);
            var anim = orb.AddComponent<Animator>();
            anim.AddState("idle"); anim.AddState("disappear");
            orb.Child("Particles").AddComponent<ParticleSystem>().Play();
            return orb;
        }

        /// <summary>
        /// A 3 by 3 trigger box made by Box; at the origin it covers x and y from -1.5 to 1.5,
        /// which includes the player standing at (0, 0.8).
        /// </summary>
        private static GameObject Trigger(string name, Vector2 at) => Box(name, at, new Vector2(3, 3), trigger: true);

        /// <summary>
        /// Reads savegame.json from DataPath as SaveData, so it only sees what the last SaveGame
        /// call wrote.
        /// </summary>
        private SaveData Saved() => JsonUtility.FromJson<SaveData>(File.ReadAllText(Path.Combine(DataPath, "savegame.json")));
    }
}
