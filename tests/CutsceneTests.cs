using System.Collections.Generic;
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
            GameObject player = null, runPanel = null, redEyes = null, jumpFromCave = null, run = null, jump = null, barking = null, talk = null, panel = null, charlie = null, sprite = null;
            CinemachineCamera charlieCam = null;
            Scene(() =>
            {
                player = Play(out var input, out _);
                redEyes = new GameObject("RedEyes");
                charlieCam = new GameObject("CharlieCam").AddComponent<CinemachineCamera>();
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
                foreach (var go in new[] { jumpFromCave, run, jump, barking, talk, charlie }) Wiring.FillPlaceholders(go);
                foreach (var go in new[] { jumpFromCave, run, jump, barking, talk, charlie }) go.SetActive(false);
            });
            Frames(3);
            Assert.False(redEyes.activeSelf);
            Assert.True(jumpFromCave.activeSelf);

            jumpFromCave.SendMessage("PlayBurst");
            jumpFromCave.SendMessage("StartRun");
            Frames(2);
            Assert.False(player.activeSelf);
            Assert.Equal(20, (int)charlieCam.Priority);
            run.SendMessage("DisplayPanelAnim");
            run.SendMessage("HidePanelAnim");
            Assert.False(runPanel.activeSelf);
            Seconds(1f);
            Assert.True(run == null);
            Assert.True(jump.activeSelf);

            jump.SendMessage("PlayJumoSound");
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
            Assert.Equal("hide", panel.GetComponent<Animator>().CurrentState);
            talk.SendMessage("TakehOrb");
            Frames(2);
            Assert.True(talk == null);
            Assert.True(charlie.activeSelf);

            var submit = Find<DialogueManager>().submitButton;
            for (int i = 0; i < 3; i++) { submit.Click(); Frames(1); }
            Assert.Equal(100, player.GetComponent<PlayerMana>().CurrentMana);
            Frames(2);
            Assert.Equal("disappear", charlie.GetComponent<Animator>().CurrentState);
            charlie.SendMessage("Dissapear");
            Assert.False(sprite.activeSelf);
            Find<SaveManager>().SaveGame();
            Assert.Contains("charlie_first", Saved().destroyedObjects);
            NoExceptions();
        }

        // ---- scene parts ----

        /// <summary>Ground, the player, a player camera at priority 10, a save manager and a dialogue manager.</summary>
        private static GameObject Play(out InputReader input, out CinemachineCamera playerCam)
        {
            var ground = new GameObject("Ground") { layer = LayerMask.NameToLayer("Ground") };
            ground.transform.position = new Vector3(0, -0.5f, 0);
            ground.AddComponent<BoxCollider2D>().size = new Vector2(400, 1);
            new GameObject("EventSystem").AddComponent<EventSystem>();
            new GameObject("SaveManager").AddComponent<SaveManager>();
            playerCam = new GameObject("PlayerCamera").AddComponent<CinemachineCamera>();
            playerCam.Priority = 10;
            var player = Scenes.CreatePlayer(new Vector3(0, 0.8f, 0));
            input = player.GetComponent<InputReader>();
            Dialogues(input);
            return player;
        }

        private static DialogueManager Dialogues(InputReader input)
        {
            var go = new GameObject("DialogueManager");
            var panel = go.Child("DialoguePanel");
            panel.AddComponent<Panel>().Set("inputReader", input);
            var submit = panel.Child("Submit").AddComponent<Button>();
            var dm = go.AddComponent<DialogueManager>().Set("dialoguePanel", panel).Set("inputReader", input)
                .Set("leftIcon", go.Child("LeftIcon").AddComponent<Image>()).Set("rightIcon", go.Child("RightIcon").AddComponent<Image>())
                .Set("leftName", go.Child("LeftName").AddComponent<TMP_Text>()).Set("rightName", go.Child("RightName").AddComponent<TMP_Text>())
                .Set("dialogueText", go.Child("Text").AddComponent<TMP_Text>()).Set("submitButton", submit);
            submit.onClick.AddListener(dm.OnInteract);
            return dm;
        }

        private static Dialogue Lines(int n)
        {
            var d = new Dialogue { useLineLimit = false };
            for (int i = 0; i < n; i++)
                d.dialogueLines.Add(new DialogueLine { line = "Hi", character = new DialogCharacter { name = "Charlie" } });
            return d;
        }

        private static GameObject Trigger(string name, Vector2 at)
        {
            var go = new GameObject(name);
            go.transform.position = at;
            var box = go.AddComponent<BoxCollider2D>();
            box.size = new Vector2(3, 3);
            box.isTrigger = true;
            return go;
        }

        private SaveData Saved() => JsonUtility.FromJson<SaveData>(File.ReadAllText(Path.Combine(DataPath, "savegame.json")));
    }
}
