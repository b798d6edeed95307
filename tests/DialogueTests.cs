/*
 * Tests for the dialogue and on-screen guidance systems: NPC dialogues with typing, sessions and
 * saved progress, timed hints, a separate typewriter NPC, signs, notices, language switching and
 * fallbacks, location titles, tip zones, device-dependent input icons and the title screen. Each
 * test builds its objects inside a Scene lambda, using the private helpers at the top for the
 * ground, the two-language tables, the dialogue canvas and trigger objects. It then advances time
 * with Frames or Seconds, simulates input with Press, Hold or button clicks, and asserts on what
 * is on screen, looked up by object name.
 */
using System.IO;
using Host;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Objects made inside a Scene lambda are handed out through locals declared before it, so the
    /// assertions after the lambda can reach them.
    /// </summary>
    public class DialogueTests : World
    {
        // ---------- scene parts ----------

        private static GameObject Ground()
        {
            // Every scene built from Ground also gets an EventSystem, which the UI buttons and
            // selection in these tests work with.
            var ground = Scenes.Ground();
            new GameObject("EventSystem").AddComponent<UnityEngine.EventSystems.EventSystem>();
            return ground;
        }

        /// <summary>
        /// Takes keys and values in alternating order and packs them into a single "Main" category.
        /// </summary>
        private static LocalizationData Language(params string[] keyValues)
        {
            var data = ScriptableObject.CreateInstance<LocalizationData>();
            // Integer division pairs the arguments, so a trailing key with no value is dropped;
            // the 20 strings passed by Localization give 10 entries.
            var entries = new LocalizationData.LocalizedEntry[keyValues.Length / 2];
            for (int i = 0; i < entries.Length; i++)
                entries[i] = new LocalizationData.LocalizedEntry { key = keyValues[2 * i], value = keyValues[2 * i + 1] };
            // All entries go into one category, so every key used by the tests must be among these
            // pairs.
            data.categories = new[] { new LocalizationData.LocalizationCategory { categoryName = "Main", entries = entries } };
            return data;
        }

        /// <summary>
        /// Both tables hold the same ten keys, so any text can be checked in either language: for
        /// example L0 and NODE give the Russian strings asserted by default, and Hello and Mushroom
        /// after the EN button.
        /// </summary>
        private static LocalizationManager Localization()
        {
            var ru = Language("NAME_NORA", "Нора", "NAME_CHARLIE", "Чарли", "L0", "Привет", "L1", "Кто ты?",
                "L2", "Я Чарли", "HINT", "Прыгай", "TITLE", "Лес", "SUB", "Тихий", "TIP", "Нажми", "NODE", "Гриб");
            var en = Language("NAME_NORA", "Nora", "NAME_CHARLIE", "Charlie", "L0", "Hello", "L1", "Who are you?",
                "L2", "I am Charlie", "HINT", "Jump", "TITLE", "Forest", "SUB", "Quiet", "TIP", "Press", "NODE", "Mushroom");
            // The Russian table is the one the tests see before any language button is pressed, as
            // the first asserts of each localized test show.
            return new GameObject("Localization").AddComponent<LocalizationManager>().Set("russian", ru).Set("english", en);
        }

        /// <summary>
        /// Adds a named child under the parent, so Shown can later find the label by that name.
        /// </summary>
        private static TMP_Text Text(GameObject parent, string name) => parent.Child(name).AddComponent<TextMeshProUGUI>();

        /// <summary>The dialogue canvas: panel with portraits, names, text and the submit button bound to OnInteract.</summary>
        private static DialogueManager DialogueUI(InputReader input) => Scenes.DialogueUI(new GameObject("DialogueCanvas"), input);

        private static DialogueLine Line(string name, string nameKey, DialogCharacter.CharacterSide side, string key) =>
            new DialogueLine { character = new DialogCharacter { name = name, localizationNameKey = nameKey, icon = new Sprite { name = name }, side = side }, line = key, localizationKey = key };

        private static Dialogue NpcDialogue(params GameObject[] companions)
        {
            // Three lines with two per session: the first session shows L0 and L1 and closes with
            // the saved index at 2, and the next session resumes at L2.
            var d = new Dialogue { type = DialogueType.NPC, linesPerSession = 2, companionsToShow = companions };
            d.dialogueLines.Add(Line("Nora", "NAME_NORA", DialogCharacter.CharacterSide.Left, "L0"));
            d.dialogueLines.Add(Line("Charlie", "NAME_CHARLIE", DialogCharacter.CharacterSide.Right, "L1"));
            d.dialogueLines.Add(Line("Charlie", "NAME_CHARLIE", DialogCharacter.CharacterSide.Right, "L2"));
            return d;
        }

        /// <summary>
        /// Builds a trigger object with a 3 by 3 box around the given point, so a player within 1.5
        /// units on each axis is inside it from the start.
        /// </summary>
        private static DialogTrigger NpcTrigger(string id, Dialogue dialogue, InputReader input, TriggerMode mode, Vector3 at)
        {
            var go = new GameObject("NPC_" + id);
            go.transform.position = at;
            var box = go.AddComponent<BoxCollider2D>();
            box.size = new Vector2(3, 3);
            box.isTrigger = true;
            go.AddComponent<AudioSource>();
            // triggerOnce is set to false so the same trigger can start its dialogue a second
            // time, as the first test needs.
            var trigger = go.AddComponent<DialogTrigger>().Set("triggerID", id).Set("dialogue", dialogue)
                .Set("inputReader", input).Set("triggerMode", mode).Set("triggerOnce", false);
            Wiring.FillPlaceholders(go);
            return trigger;
        }

        private static GameObject Companion()
        {
            var companion = new GameObject("Companion");
            var anim = companion.AddComponent<Animator>();
            anim.AddState("idle");
            anim.AddState("apear");
            anim.AddState("disappear");
            companion.SetActive(false);
            return companion;
        }

        /// <summary>
        /// GameObject.Find only finds active objects, so this lookup fails on a label whose object
        /// is hidden.
        /// </summary>
        private static TMP_Text Shown(string name) => GameObject.Find(name).GetComponent<TMP_Text>();
        /// <summary>
        /// Reads the manager's dialoguePanel member through Get, so the tests can check whether the
        /// panel is active.
        /// </summary>
        private static GameObject DialoguePanel => Find<DialogueManager>().Get("dialoguePanel") as GameObject;
        /// <summary>
        /// Clicks the manager's submitButton, the same button the canvas binds to OnInteract.
        /// </summary>
        private static void Submit() => Find<DialogueManager>().submitButton.Click();

        // ---------- NPC dialogue ----------

        [Fact]
        public void InteractKeyStartsDialogueTypesLinesAdvancesBySessionsAndSavesProgress()
        {
            // Filled inside the Scene lambda and read by the assertions that follow.
            GameObject companion = null;
            DialogTrigger trigger = null;
            Scene(() =>
            {
                Ground();
                new GameObject("SaveManager").AddComponent<SaveManager>();
                Localization();
                // The player stands at x 0 and the trigger at x 1 with a 3 by 3 box, so the player
                // is already inside; Manual mode means only the interact key starts the dialogue.
                var player = Scenes.CreatePlayer(new Vector3(0, 0.8f, 0));
                var input = player.GetComponent<InputReader>();
                DialogueUI(input);
                companion = Companion();
                new GameObject("Companions").AddComponent<DialogueCompanions>();
                trigger = NpcTrigger("npc_charlie", NpcDialogue(companion), input, TriggerMode.Manual, new Vector3(1, 0.8f, 0));
                var charlie = trigger.gameObject.Child("Charlie");
                // CharlieFirstInterraction gets an animator with a "disappear" trigger and the
                // player's mana; the test checks that mana stays at 0 after the first session and
                // is full after the last line.
                var anim = trigger.gameObject.AddComponent<Animator>();
                anim.AddParameter("disappear", AnimatorControllerParameterType.Trigger);
                trigger.gameObject.AddComponent<CharlieFirstInterraction>().Set("charlie", charlie)
                    .Set("playerMana", player.GetComponent<PlayerMana>()).Set("anim", anim);
            });
            // Three frames pass before any input, so the scene has run its first frames before the
            // interact key is pressed.
            Frames(3);
            Press("f");
            Assert.True(DialoguePanel.activeSelf);
            Assert.Equal("Нора", Shown("LeftName").text);
            Assert.Equal("Nora", GameObject.Find("LeftIcon").GetComponent<Image>().sprite.name);
            // Only the left speaker has talked so far, so the right name label is still empty.
            Assert.Equal("", Shown("RightName").text);
            Assert.True(companion.activeSelf);
            Assert.Equal("apear", companion.GetComponent<Animator>().CurrentState);
            // Together with the next assert, this checks typing is under way: the text shown is
            // not the whole line yet, but is a beginning of it (xUnit takes the expected start as
            // the first argument).
            Assert.NotEqual("Привет", Shown("DialogueText").text);
            Assert.StartsWith(Shown("DialogueText").text, "Привет");

            Submit();                                   // finishes typing
            Assert.Equal("Привет", Shown("DialogueText").text);
            Submit();                                   // next line
            // One second lets the new line finish typing, so the next Submit ends the session
            // instead of only completing the text.
            Seconds(1);
            Assert.Equal("Кто ты?", Shown("DialogueText").text);
            Assert.Equal("Чарли", Shown("RightName").text);
            float x = Player.transform.position.x;
            Hold("d", 10);                              // the panel holds UI input
            // The positions must match to 2 decimal places: holding "d" for 10 frames does not
            // move the player while the panel is open.
            Assert.Equal(x, Player.transform.position.x, 2);

            // With linesPerSession at 2, this Submit after L1 closes the panel instead of moving
            // on to L2.
            Submit();                                   // session of 2 lines ends
            Frames(1);
            Assert.False(DialoguePanel.activeSelf);
            Assert.Equal("disappear", companion.GetComponent<Animator>().CurrentState);
            // Progress is read back from savegame.json under DataPath; currentIndex 2 points at
            // the third line, L2.
            var save = JsonUtility.FromJson<SaveData>(File.ReadAllText(Path.Combine(DataPath, "savegame.json")));
            Assert.Equal("npc_charlie", save.dialogueStates[0].triggerID);
            Assert.Equal(2, save.dialogueStates[0].currentIndex);
            // The registry returns the very trigger built in the scene, looked up by its
            // triggerID.
            Assert.Same(trigger, DialogueRegistry.GetTriggerByID("npc_charlie"));
            Assert.Equal(0, Player.GetComponent<PlayerMana>().CurrentMana);

            // The trigger is still in range and not limited to one use, so the same key starts a
            // new session at the saved index.
            Press("f");                                 // resumes at the saved line, the last one
            Seconds(1);
            Assert.Equal("Я Чарли", Shown("DialogueText").text);
            var mana = Player.GetComponent<PlayerMana>();
            Assert.Equal(mana.MaxMana, mana.CurrentMana);   // Charlie's last line fills the mana
            NoExceptions();
        }

        // ---------- Hints ----------

        private static Dialogue Hint() => new Dialogue
        {
            type = DialogueType.Hint, lockPlayer = true, hintDuration = 1f,
            dialogueLines = { Line("", "", DialogCharacter.CharacterSide.Left, "HINT") },
        };

        /// <summary>
        /// The hint uses lockPlayer and a hintDuration of 1 second, and its only line has an empty
        /// name key.
        /// </summary>
        [Fact]
        public void HintShowsItsFirstLineLocksThePlayerAndClosesAfterItsDuration()
        {
            Scene(() =>
            {
                Ground();
                Localization();
                var input = Scenes.CreatePlayer(new Vector3(-5, 0.8f, 0)).GetComponent<InputReader>();
                DialogueUI(input);
                // The player at x -5 lies inside the hint's box, which spans x -5.5 to -2.5, so
                // OnEnter mode fires without any movement.
                NpcTrigger("hint_jump", Hint(), input, TriggerMode.OnEnter, new Vector3(-4, 0.8f, 0));
            });
            Frames(3);                                  // the player lands inside the hint's trigger
            Assert.True(DialoguePanel.activeSelf);
            // The full line is expected at once, with no typing step before it.
            Assert.Equal("Прыгай", Shown("DialogueText").text);
            float x = Player.transform.position.x;
            Hold("d", 10);
            Assert.Equal(x, Player.transform.position.x, 2);
            Submit();                                   // a hint is not advanced by Submit
            Assert.True(DialoguePanel.activeSelf);

            // After the 1 second hintDuration the panel closes, and the next Hold proves the lock
            // was released, with the player moving more than 0.1 units.
            Seconds(1);
            Assert.False(DialoguePanel.activeSelf);
            Hold("d", 10);
            Assert.True(Player.transform.position.x > x + 0.1f);
            NoExceptions();
        }

        /// <summary>
        /// Both triggers sit at x 20, far from the player at x 0, so only the OnEnable dialogue and
        /// the direct LetsTalk call can start anything.
        /// </summary>
        [Fact]
        public void HintWhileADialogueRunsIsIgnored()
        {
            DialogTrigger hint = null;
            Scene(() =>
            {
                Ground();
                Localization();
                var input = Scenes.CreatePlayer(new Vector3(0, 0.8f, 0)).GetComponent<InputReader>();
                DialogueUI(input);
                NpcTrigger("npc", NpcDialogue(), input, TriggerMode.OnEnable, new Vector3(20, 0.8f, 0));
                hint = NpcTrigger("hint", Hint(), input, TriggerMode.Manual, new Vector3(20, 0.8f, 0));
            });
            // No frame has run yet; the OnEnable dialogue is already typing its first line, and
            // this Submit completes it.
            Submit();
            // The hint is started by hand while the NPC dialogue is open; the asserts below show
            // the NPC's first line and name still on screen.
            hint.LetsTalk();
            Frames(2);
            Assert.Equal("Привет", Shown("DialogueText").text);
            Assert.Equal("Нора", Shown("LeftName").text);
            NoExceptions();
        }

        // ---------- Typewriter NPC ----------

        [Fact]
        public void NpcInteractButtonTypesItsLinesAdvancesAndCloses()
        {
            // NPC is a separate dialogue path: it takes an NPCDialogue asset and its own panel and
            // labels instead of DialogueManager.
            GameObject panel = null;
            TMP_Text text = null, nameText = null;
            Button talk = null;
            Scene(() =>
            {
                Ground();
                Scenes.CreatePlayer(new Vector3(0, 0.8f, 0));
                var data = ScriptableObject.CreateInstance<NPCDialogue>();
                data.npcName = "Telmeza";
                data.dialogueLines = new[] { "Hi there", "Bye" };
                // An empty array, so no line has an auto-progress entry and every line waits for
                // the talk button.
                data.autoPtogressLines = new bool[0];
                panel = new GameObject("NpcPanel");
                text = Text(panel, "Text");
                nameText = Text(panel, "Name");
                var go = new GameObject("Telmeza");
                go.transform.position = new Vector3(1, 0.8f, 0);
                var box = go.AddComponent<BoxCollider2D>();
                box.size = new Vector2(3, 3);
                box.isTrigger = true;
                var npc = go.AddComponent<NPC>();
                npc.dialogueData = data;
                npc.dialoguePanel = panel;
                npc.dialogueText = text;
                npc.nameText = nameText;
                // The button calls npc.Interact directly, so each click below is one interaction.
                talk = Scenes.MakeButton("Talk", npc.Interact);
                panel.SetActive(false);
            });
            Frames(3);
            // Click sequence: the first opens the panel and starts typing, the second completes
            // "Hi there", the third moves to "Bye", and after one second of typing the fourth
            // closes the panel after the last line.
            talk.Click();
            Frames(3);
            Assert.True(panel.activeSelf);
            Assert.Equal("Telmeza", nameText.text);
            // The shown text is a beginning of "Hi there" but not all of it, so typing is still
            // under way three frames after the click.
            Assert.StartsWith(text.text, "Hi there");
            Assert.NotEqual("Hi there", text.text);
            talk.Click();
            Assert.Equal("Hi there", text.text);
            talk.Click();
            Seconds(1);
            Assert.Equal("Bye", text.text);
            talk.Click();
            Assert.False(panel.activeSelf);
            NoExceptions();
        }

        // ---------- Signs ----------

        [Fact]
        public void SignShowsItsPromptAndTheInteractKeyShowsItsMessageUntilThePlayerLeaves()
        {
            GameObject prompt = null, message = null, sign = null;
            Scene(() =>
            {
                Ground();
                var input = Scenes.CreatePlayer(new Vector3(-5, 0.8f, 0)).GetComponent<InputReader>();
                // The sign's box is 2 wide at x 0, covering x -1 to 1, while the player starts at
                // x -5, outside it.
                sign = new GameObject("Sign");
                sign.transform.position = new Vector3(0, 0.8f, 0);
                var box = sign.AddComponent<BoxCollider2D>();
                box.size = new Vector2(2, 3);
                box.isTrigger = true;
                sign.AddComponent<AudioSource>();
                // The Glow child gets a ParticleSystem and the object an AudioSource, both in
                // place before FillPlaceholders runs over the sign.
                sign.Child("Glow").AddComponent<ParticleSystem>();
                prompt = sign.Child("Prompt");
                message = sign.Child("Message");
                sign.AddComponent<MessageInteractable>().Set("messagePanel", message);
                sign.AddComponent<InteractionTrigger>().Set("inputReader", input).Set("button", prompt);
                Wiring.FillPlaceholders(sign);
            });
            Frames(3);
            Assert.False(prompt.activeSelf);
            // Walking right for 30 frames brings the player into the box, which shows the prompt
            // but not the message yet.
            Hold("d", 30);
            Assert.True(prompt.activeSelf);
            Assert.False(message.activeSelf);
            Press("f");
            Assert.True(message.activeSelf);
            // played is the AudioSource's list of played sounds, so exactly one sound followed the
            // read.
            Assert.Single(sign.GetComponent<AudioSource>().played);
            Frames(1);
            // Unity's == reports a destroyed object as null, so this checks that the prompt object
            // was destroyed.
            Assert.True(prompt == null);                // the prompt is gone after the first read
            // Moving to x -8 leaves the box, and three frames later the message is hidden.
            Player.transform.position = new Vector3(-8, 0.8f, 0);
            Frames(3);
            Assert.False(message.activeSelf);
            NoExceptions();
        }

        // ---------- Notices ----------

        [Fact]
        public void NoticeTriggerShowsItsNoticeWhichHidesAfterItsDelayOrByHide()
        {
            // No ground or player is needed; the notices are driven only by SendMessage and the
            // close button.
            GameObject panel = null, first = null, second = null;
            Button close = null;
            Scene(() =>
            {
                panel = new GameObject("NoticePanel");
                // autoHideDuration is 2 seconds, so waiting 2.1 seconds below runs past it.
                var manager = new GameObject("Notices").AddComponent<NoticeManager>()
                    .Set("noticePanel", panel).Set("noticeText", Text(panel, "NoticeText")).Set("autoHideDuration", 2f);
                close = Scenes.MakeButton("Close", manager.Hide);
                close.transform.SetParent(panel.transform);
                first = new GameObject("Notice1");
                first.AddComponent<NoticeTrigger>().Set("noticeText", "Door opened");
                second = new GameObject("Notice2");
                // The same notice panel and text label serve both triggers.
                second.AddComponent<NoticeTrigger>().Set("noticeText", "Bridge lowered").Set("showOnEnable", false);
            });
            first.SendMessage("TriggerNotice");         // as an animation event or UnityEvent calls it
            Assert.True(panel.activeSelf);
            Assert.Equal("Door opened", Shown("NoticeText").text);
            Seconds(2.1f);
            Assert.False(panel.activeSelf);
            Assert.False(first.activeSelf);             // a showOnEnable trigger is switched off once closed

            second.SendMessage("TriggerNotice");
            Assert.Equal("Bridge lowered", Shown("NoticeText").text);
            // The close button calls manager.Hide, which hides the notice before its timer ends.
            close.Click();
            Assert.False(panel.activeSelf);
            second.SendMessage("TriggerNotice");        // shown only once
            Assert.False(panel.activeSelf);
            NoExceptions();
        }

        // ---------- Localization ----------

        private static GameObject MushroomTravel(GameObject player, InputReader input)
        {
            // Creates the network, the travel canvas and one node standing at the player's
            // position with a 3 by 3 box, so the player is inside it at once.
            new GameObject("MushroomNetwork").AddComponent<MushroomNetwork>();
            // Get returns the canvas's buttonContainer as an object, so it is cast to Transform to
            // reach its GameObject.
            var container = ((Transform)Scenes.TravelUI(new GameObject("TravelCanvas"), player, input).Get("buttonContainer")).gameObject;
            var node = new GameObject("Node");
            node.transform.position = player.transform.position;
            var box = node.AddComponent<BoxCollider2D>();
            box.size = new Vector2(3, 3);
            box.isTrigger = true;
            // The node's name is looked up by key NODE, which is how the travel buttons get the
            // localized label checked later.
            node.AddComponent<MushroomNode>().Set("nodeNameKey", "NODE").Set("inputReader", input).Set("mushroomLight", node.Child("Light"));
            return container;
        }

        [Fact]
        public void LanguageButtonsSwitchTheDialogueAndLabelsOnScreenAndTheChoiceIsReadBackAtStart()
        {
            Button en = null;
            GameObject travelButtons = null;
            DialogTrigger trigger = null;
            Scene(() =>
            {
                Ground();
                Localization();
                var player = Scenes.CreatePlayer(new Vector3(0, 0.8f, 0));
                var input = player.GetComponent<InputReader>();
                DialogueUI(input);
                travelButtons = MushroomTravel(player, input);
                trigger = NpcTrigger("npc", NpcDialogue(), input, TriggerMode.Manual, new Vector3(0, 0.8f, 0));
                // The language buttons are made with no click handler; LanguageSwitcher is given
                // them through ruButton and enButton.
                en = Scenes.MakeButton("EN", null);
                new GameObject("LanguageSwitcher").AddComponent<LanguageSwitcher>()
                    .Set("ruButton", Scenes.MakeButton("RU", null)).Set("enButton", en);
            });
            Frames(3);
            Press("e");                                 // opens the travel menu of the node
            // The label of the first travel button, kept to check that it changes language in
            // place.
            var label = travelButtons.GetComponentInChildren<TMP_Text>();
            Assert.Equal("Гриб", label.text);
            // LetsTalk is reached through SendMessage, and Submit then completes the typing so the
            // full line can be compared.
            trigger.SendMessage("LetsTalk");
            Submit();
            Assert.Equal("Привет", Shown("DialogueText").text);

            // After the EN click the open dialogue, its speaker name and the travel label all show
            // English, and the choice is stored in PlayerPrefs under "Language" as "EN".
            en.Click();
            Assert.Equal("Nora", Shown("LeftName").text);
            Assert.Equal("Hello", Shown("DialogueText").text);
            Assert.Equal("Mushroom", label.text);
            Assert.Equal("EN", PlayerPrefs.GetString("Language", ""));

            // A second scene named "Again" is built from scratch; after one frame its dialogue
            // opens in English, read back from the stored choice.
            Scene(() =>
            {
                Ground();
                Localization();
                var input = Scenes.CreatePlayer(new Vector3(0, 0.8f, 0)).GetComponent<InputReader>();
                DialogueUI(input);
                NpcTrigger("npc", NpcDialogue(), input, TriggerMode.OnEnable, new Vector3(0, 0.8f, 0));
            }, "Again");
            Frames(1);
            Assert.Equal("Nora", Shown("LeftName").text);
            NoExceptions();
        }

        [Fact]
        public void EmptyOrMissingLocalizationKeysFallBack()
        {
            Scene(() =>
            {
                Ground();
                Localization();
                var input = Scenes.CreatePlayer(new Vector3(0, 0.8f, 0)).GetComponent<InputReader>();
                DialogueUI(input);
                // A bare Dialogue: the first line has an empty name key and a key missing from
                // both tables, and the second line has only raw text and no key.
                var d = new Dialogue();
                d.dialogueLines.Add(Line("Old Frog", "", DialogCharacter.CharacterSide.Left, "NO_SUCH_KEY"));
                d.dialogueLines.Add(new DialogueLine { character = d.dialogueLines[0].character, line = "Croak" });
                NpcTrigger("frog", d, input, TriggerMode.OnEnable, new Vector3(0, 0.8f, 0));
            });
            // The first Submit completes typing; the name falls back to the character name and the
            // text to the key itself.
            Submit();
            Assert.Equal("Old Frog", Shown("LeftName").text);
            Assert.Equal("NO_SUCH_KEY", Shown("DialogueText").text);
            // One Submit moves to the second line and the next completes its typing, showing the
            // raw text "Croak".
            Submit();
            Submit();
            Assert.Equal("Croak", Shown("DialogueText").text);
            NoExceptions();
        }

        // ---------- Location titles ----------

        [Fact]
        public void EnteringALocationShowsItsLocalizedTitleThatHidesAfterItsDuration()
        {
            Scene(() =>
            {
                Scenes.BuildPlayScene();
                Localization();
                // A trigger box 1 wide at x 3, which the player reaches by walking right for 30
                // frames.
                Box("ForestEntrance", new Vector3(3, 1, 0), new Vector2(1, 4), trigger: true)
                    .AddComponent<LocationTitleTrigger>().Set("locationNameKey", "TITLE").Set("locationSubtitleKey", "SUB");
            });
            Frames(3);
            // The panel is read through Get and starts hidden.
            var panel = (GameObject)Find<LocationTitleSystem>().Get("locationTitlePanel");
            Assert.False(panel.activeSelf);
            Hold("d", 30);
            Assert.True(panel.activeSelf);
            Assert.Equal("Лес", Shown("Name").text);
            Assert.Equal("Тихий", Shown("Subtitle").text);
            var titleAnimator = Find<LocationTitleSystem>().GetComponent<Animator>();
            Assert.Equal("title_appear", titleAnimator.CurrentState);
            // Three seconds after the title appears, the animator has switched to title_disappear;
            // the panel stays up until the clip's event runs.
            Seconds(3);
            Assert.Equal("title_disappear", titleAnimator.CurrentState);
            // The clip's event is raised by hand, and it is this call that hides the panel.
            titleAnimator.gameObject.SendMessage("DisableLocationTitlePanel");   // the disappear clip's event
            Assert.False(panel.activeSelf);
            NoExceptions();
        }

        // ---------- Tips ----------

        private static readonly Sprite KeyIcon = new Sprite { name = "key" }, XboxIcon = new Sprite { name = "xbox" }, PsIcon = new Sprite { name = "ps" };

        /// <summary>
        /// Maps one action to the three shared test sprites, so the tests can tell which device
        /// icon was chosen by identity.
        /// </summary>
        private static InputIconsData Icons(string action)
        {
            var data = ScriptableObject.CreateInstance<InputIconsData>();
            data.actionMappings = new[] { new ActionIconMapping { actionName = action, keyboardMouseIcon = KeyIcon, xboxIcon = XboxIcon, playStationIcon = PsIcon } };
            return Object.Instantiate(data);            // an asset gets OnEnable with its data in place
        }

        /// <summary>
        /// A trigger zone 1 wide and 3 tall at the given x, on the same height as the player.
        /// </summary>
        private static GameObject Zone(string name, float x) => Box(name, new Vector3(x, 0.8f, 0), new Vector2(1, 3), trigger: true);

        [Fact]
        public void TipZonesShowTheirLocalizedTipWithTheDeviceIconOrAFixedSpriteAndHideOnExit()
        {
            var pauseSprite = new Sprite { name = "pause" };
            Scene(() =>
            {
                Scenes.BuildPlayScene();
                Localization();
                // The tip system gets icons for the "Jump" action only; the pause zone uses a
                // fixed sprite instead.
                Find<LearningSystem>().Set("inputIconsData", Icons("Jump"));
                Zone("JumpTip", 5).AddComponent<TipsTrigger>().Set("tipLocalizationKey", "TIP").Set("actionName", "Jump");
                Zone("PauseTip", 10).AddComponent<TipsTrigger>().Set("tipLocalizationKey", "TIP")
                    .Set("staticButtonSprite", pauseSprite).Set("useStaticSprite", true);
            });
            Frames(3);
            var tips = Find<LearningSystem>();
            var tipAnimator = tips.GetComponent<Animator>();
            var icon = (Image)tips.Get("buttonImage");
            // The player is moved straight into the zone at x 5; no gamepad is connected, so the
            // keyboard icon is expected.
            Player.transform.position = new Vector3(5, 0.8f, 0);
            Frames(2);
            Assert.True(GameObject.Find("LearningPanel").activeSelf);
            Assert.Equal("Нажми", Shown("Text").text);
            Assert.Same(KeyIcon, icon.sprite);
            Assert.Equal("tip_appear", tipAnimator.CurrentState);

            // Moving back to x 0 leaves the zone and starts tip_disappear; the panel hides only
            // when the clip's event is sent.
            Player.transform.position = new Vector3(0, 0.8f, 0);
            Frames(2);
            Assert.Equal("tip_disappear", tipAnimator.CurrentState);
            tipAnimator.gameObject.SendMessage("DisableTutorialPanel");   // the disappear clip's event
            Assert.False(((GameObject)tips.Get("learningPanel")).activeSelf);

            // The zone at x 10 sets useStaticSprite, so its own pause sprite replaces the device
            // icon.
            Player.transform.position = new Vector3(10, 0.8f, 0);
            Frames(2);
            Assert.Equal("tip_appear", tipAnimator.CurrentState);
            Assert.Same(pauseSprite, icon.sprite);
            NoExceptions();
        }

        [Fact]
        public void ParomTipShowsAndHidesOnItsEvents()
        {
            // The tip is driven through the integer "state" parameter, 1 when shown and 0 when
            // hidden.
            Animator tip = null;
            Scene(() =>
            {
                var go = new GameObject("ParomTip");
                tip = go.AddComponent<Animator>();
                tip.AddParameter("state", AnimatorControllerParameterType.Int);
                go.AddComponent<TipManagerParom>();
            });
            Frames(1);
            // The events are static; with ?. an event with no subscribers is skipped without
            // error, and the assert below then fails.
            TipManagerParom.displayTipParomEvent?.Invoke();
            Assert.Equal(1, tip.GetInteger("state"));
            TipManagerParom.disableTipParomEvent?.Invoke();
            Assert.Equal(0, tip.GetInteger("state"));
            NoExceptions();
        }

        // ---------- Input devices ----------

        [Fact]
        public void TheDeviceUsedSwapsTheIconsAndHoldingTheActionFillsTheHoldButton()
        {
            SpriteRenderer worldIcon = null;
            Image uiIcon = null, fill = null;
            Scene(() =>
            {
                new GameObject("InputDeviceManager").AddComponent<InputDeviceManager>();
                // The UI Submit action feeds both icon components and the hold button, so one
                // button press drives all three.
                var submit = Wiring.Actions().FindActionMap("UI").FindAction("Submit");
                var icons = Icons("Submit");
                var world = new GameObject("WorldIcon");
                worldIcon = world.AddComponent<SpriteRenderer>();
                world.AddComponent<InputIcon>().Set("iconsData", icons).Set("actionName", "Submit");
                var ui = new GameObject("UiIcon");
                uiIcon = ui.AddComponent<Image>();
                ui.AddComponent<InputIconUpdater>().Set("iconsData", icons).Set("actionName", "Submit");
                var hold = new GameObject("HoldToSkip").AddComponent<HoldButton>();
                hold.interactAction = InputActionReference.Create(submit);
                hold.fillImage = fill = hold.gameObject.Child("Fill").AddComponent<Image>();
            });
            // Before any gamepad input the device is keyboard and mouse, so both icons use KeyIcon
            // and the hold fill is empty.
            Frames(2);
            Assert.Same(KeyIcon, worldIcon.sprite);
            Assert.Same(KeyIcon, uiIcon.sprite);
            Assert.Equal(0f, fill.fillAmount);

            // A gamepad with this name and maker is expected to count as PlayStation, and holding
            // its south button for 15 frames switches both icons.
            Gamepad.Add("DualSense Wireless Controller", "Sony Interactive Entertainment");
            InputSystem.SetKey("<Gamepad>/buttonSouth", true);
            Frames(15);
            Assert.Equal(DeviceType.PlayStation, InputDeviceManager.Instance.CurrentDevice);
            Assert.Same(PsIcon, worldIcon.sprite);
            Assert.Same(PsIcon, uiIcon.sprite);
            // Fifteen frames of holding fill the button about halfway, between 0.4 and 0.6.
            Assert.InRange(fill.fillAmount, 0.4f, 0.6f);
            InputSystem.SetKey("<Gamepad>/buttonSouth", false);
            // Thirty frames after release the fill is back to exactly 0.
            Frames(30);
            Assert.Equal(0f, fill.fillAmount);

            // A press on the added Xbox pad switches the icon to XboxIcon, and a later Enter press
            // switches back to the keyboard.
            Gamepad.Add("Xbox Wireless Controller", "Microsoft");
            Press("<Gamepad>/buttonSouth");
            Assert.Same(XboxIcon, uiIcon.sprite);
            Press("enter");
            Assert.Same(KeyIcon, worldIcon.sprite);
            Assert.Equal(DeviceType.KeyboardMouse, InputDeviceManager.Instance.CurrentDevice);
            NoExceptions();
        }

        // ---------- Title screen ----------

        [Fact]
        public void FirstPressOnTheTitleStartsTheIntroOncePlaysItsEffectAndShowsSkipAfterItsDelay()
        {
            GameObject title = null, pressAny = null, skip = null;
            Scene(() =>
            {
                // The EventSystem is needed for the check at the end that the skip button became
                // the selected object.
                new GameObject("EventSystem").AddComponent<UnityEngine.EventSystems.EventSystem>();
                title = new GameObject("TitleArt");
                var anim = title.AddComponent<Animator>();
                anim.AddParameter("Start", AnimatorControllerParameterType.Trigger);
                anim.AddState("idle");
                // The intro state lasts 5 seconds and is reached from idle through the "Start"
                // trigger.
                anim.AddState("intro", 5f);
                anim.AddTransition("idle", "Start", "intro");
                pressAny = new GameObject("PressAnyButton");
                skip = Scenes.MakeButton("Skip", null).gameObject;
                var starter = new GameObject("Starter");
                starter.AddComponent<AudioSource>();
                starter.AddComponent<DeviceDetectionStarter>().Set("targetObject", title).Set("pressAnyButtonUI", pressAny)
                    .Set("skipButton", skip).Set("skipButtonDelay", 2f);
                Wiring.FillPlaceholders(starter);
            });
            Frames(2);
            Assert.False(skip.activeSelf);
            // pressEff is read through Get; its playCount shows how many times the effect ran.
            var effect = (ParticleSystem)Find<DeviceDetectionStarter>().Get("pressEff");
            Press("a");
            Frames(1);
            Assert.Equal("intro", title.GetComponent<Animator>().CurrentState);
            Assert.False(pressAny.activeSelf);
            Assert.Equal(1, effect.playCount);
            Assert.Single(Find<DeviceDetectionStarter>().GetComponent<AudioSource>().played);
            // A second press on another device does not start the effect again: playCount stays at
            // 1.
            Press("<Mouse>/leftButton");
            Assert.Equal(1, effect.playCount);
            // skipButtonDelay is 2 seconds: at 1 second the button is still hidden, and at 2.1
            // seconds it is shown and selected.
            Seconds(1);
            Assert.False(skip.activeSelf);
            Seconds(1.1f);
            Assert.True(skip.activeSelf);
            Assert.Same(skip, UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject);
            NoExceptions();
        }
    }
}
