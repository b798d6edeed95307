/*
 * Exercises saving, loading and the in-game menus by building scenes in code, driving them with
 * simulated key presses, clicks and frame steps, and then checking the save file, scene state and
 * input mode. Scene builders such as ShrineRoom, InventoryRoom and DialogueRoom are handed to the
 * World base class's Scene helper along with a scene name. Each test then steps frames before
 * acting, so components on the built objects have run before any input arrives. Most of the save
 * and pause tests call NoExceptions last, so a run that passes its asserts but logs an exception
 * still fails.
 */
using System.IO;
using Host;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;
using Unity.Cinemachine;
using Xunit;

namespace Tests
{
    public class SaveAndUiTests : World
    {
        /// <summary>
        /// Lives under DataPath, so the tests that pre-write it and the tests that read it back use
        /// the same file the game writes.
        /// </summary>
        private string SavePath => Path.Combine(DataPath, "savegame.json");

        /// <summary>The start's play scene with a shrine (SafeArea) around the player's spawn.</summary>
        private static void ShrineRoom()
        {
            Scenes.BuildPlayScene();
            var shrine = new GameObject("Shrine");
            // The trigger is 4 by 2 and centred at x 1.5, so it spans x -0.5 to 3.5.
            shrine.transform.position = new Vector3(1.5f, 1f, 0);
            var area = shrine.AddComponent<BoxCollider2D>();
            area.size = new Vector2(4, 2);
            area.isTrigger = true;
            var room = new GameObject("Room").AddComponent<BoxCollider2D>();
            room.isTrigger = true;
            // The SavePoint child sits 1.5 to the right of the shrine, and the save test expects a
            // checkpoint of (3, 1) from it.
            shrine.AddComponent<SafeArea>().Set("checkpointID", "shrine_1").Set("inputReader", Player.GetComponent<InputReader>())
                .Set("savePoint", shrine.Child("SavePoint", new Vector3(1.5f, 0, 0)).transform).Set("roomCollider", room);
            // Runs after the SafeArea fields are set, so the placeholders are filled on a shrine
            // that is already configured.
            Wiring.FillPlaceholders(shrine);
        }

        /// <summary>Changes health, mana and the inventory, then saves at the shrine with the interact key.</summary>
        private static void PlayAndSave()
        {
            Scene(ShrineRoom, "Level1");
            // Waits a few frames so the player is inside the trigger before the stats change and
            // the save.
            Frames(5);
            Player.GetComponent<PlayerStats>().currentHealth = 3;
            Player.GetComponent<PlayerMana>().AddMana(30);
            Player.GetComponent<NoraInventory>().slots.Add(new InventorySlot(Resources.Load<ItemData>("Items/HealthPotion")) { amount = 2 });
            Press("e");
        }

        /// <summary>
        /// Counts as UI mode only when the UI map is on and the player map is off at the same time.
        /// One map alone is not enough.
        /// </summary>
        private static bool UiMode(InputReader input) => ((InputActionMap)input.Get("uiMap")).enabled && !((InputActionMap)input.Get("playerMap")).enabled;

        [Fact]
        public void SavingAtAShrineWritesThePlayersStateAndKeepsEarlierDestroyedAndCollectedObjects()
        {
            // Pre-writes a save holding only destroyed and collected IDs. The test then checks
            // that saving keeps these lists instead of replacing the whole file.
            File.WriteAllText(SavePath, "{\"destroyedObjects\":[\"crate_1\"],\"collectedItemIDs\":[\"coin_1\"]}");
            PlayAndSave();
            var data = JsonUtility.FromJson<SaveData>(File.ReadAllText(SavePath));
            // Expects health 3 and mana 30 from PlayAndSave, and a max health of 5.
            Assert.Equal((3, 5, 30), (data.currentHealth, data.maxHealth, data.currentMana));
            Assert.Equal(("HealthPotion", 2), (data.inventorySlots[0].itemName, data.inventorySlots[0].amount));
            Assert.Equal((3f, 1f), (data.checkpointX, data.checkpointY));
            Assert.Equal(("Level1", "shrine_1"), (data.currentSceneName, data.lastCheckpointID));
            Assert.Equal(new[] { "shrine_1" }, data.activatedCheckpoints);
            Assert.Equal(new[] { "crate_1" }, data.destroyedObjects);
            Assert.Equal(new[] { "coin_1" }, data.collectedItemIDs);
            NoExceptions();
        }

        [Fact]
        public void ContinueRestoresTheSavedGameOnAFreshScene()
        {
            PlayAndSave();
            // Loads the menu directly so that nothing from the played scene carries over into the
            // restore.
            SceneManager.LoadSceneNow("MainMenu");
            Frames(1);
            Program.Run("click Continue");
            Frames(30);
            // After 30 frames exactly one GUI texture is drawn. Four seconds later none are drawn.
            Assert.Single(GUI.Textures);
            Seconds(4);
            Assert.Empty(GUI.Textures);
            Assert.Equal("Level1", SceneManager.GetActiveScene().name);
            Assert.Equal(3, Player.GetComponent<PlayerStats>().currentHealth);
            Assert.Equal(30, Player.GetComponent<PlayerMana>().CurrentMana);
            var slot = Player.GetComponent<NoraInventory>().slots[0];
            Assert.Equal(("HealthPotion", 2), (slot.item.itemName, slot.amount));
            // The potion controller must hold the same slot object as the inventory, not a copy.
            Assert.Same(slot, Player.GetComponent<PotionController>().slots[0]);
            Assert.True(Find<SafeArea>().isActivated);
            // A restored checkpoint must point the camera confiner at that shrine's room collider.
            Assert.Same(Find<SafeArea>().RoomCollider, Find<CinemachineConfiner2D>().BoundingShape2D);
            // The tolerance is one decimal place, so the player must be back near the checkpoint
            // at x 3.
            Assert.Equal(3f, Player.transform.position.x, 1);
            Assert.Equal(1f, Time.timeScale);
            NoExceptions();
        }

        [Fact]
        public void ContinueWithoutASaveFileStaysInTheMenu()
        {
            SceneManager.LoadSceneNow("MainMenu");
            Frames(1);
            Program.Run("click Continue");
            Frames(10);
            Assert.Equal("MainMenu", SceneManager.GetActiveScene().name);
            // With no save file, Continue must not create this object at all.
            Assert.Null(GameObject.Find("SaveDataLoader_Host"));
            NoExceptions();
        }

        [Fact]
        public void PauseKeyFreezesTheGameAndResumeGivesGameplayBack()
        {
            Scene(Scenes.BuildPlayScene, "Level1");
            Frames(5);
            var input = Player.GetComponent<InputReader>();
            var pauseUI = (GameObject)Find<PauseMenu>().Get("pauseUI");
            Press("escape");
            Assert.True(pauseUI.activeSelf);
            Assert.Equal(0f, Time.timeScale);
            Assert.True(UiMode(input));
            // Opening the pause menu must put the Resume button in focus.
            Assert.Equal("Resume", EventSystem.current.currentSelectedGameObject.name);

            Program.Run("click Resume");
            Assert.False(pauseUI.activeSelf);
            Assert.Equal(1f, Time.timeScale);
            float x = Player.transform.position.x;
            Hold("d", 20);
            // Twenty frames of holding d must move the player more than one unit. This shows
            // movement input works again after Resume.
            Assert.True(Player.transform.position.x > x + 1f);

            // Restart loads the level again, running; Main Menu goes back to the menu.
            Press("escape");
            Program.Run("click Restart");
            Assert.Equal(("Level1", 1f), (SceneManager.GetActiveScene().name, Time.timeScale));
            // After Restart the player is back at spawn x 0.
            Assert.Equal(0f, Player.transform.position.x, 1);
            Press("j");
            // The j press right after a restart must not leave AttackPressed set.
            Assert.False(input.AttackPressed);
            Press("escape");
            Program.Run("click Main Menu");
            Assert.Equal(("MainMenu", 1f), (SceneManager.GetActiveScene().name, Time.timeScale));
            NoExceptions();
        }

        /// <summary>The play scene with an inventory panel whose second slot holds an item.</summary>
        private static void InventoryRoom()
        {
            Scenes.BuildPlayScene();
            var panel = new GameObject("InventoryPanel");
            var buttons = new[] { Scenes.MakeButton("Slot0", null), Scenes.MakeButton("Slot1", null) };
            foreach (var b in buttons) b.transform.SetParent(panel.transform);
            var inventory = Player.GetComponent<NoraInventory>();
            // The first slot holds no item, so it counts as empty when the panel picks a
            // selection.
            inventory.slots.Add(new InventorySlot(null));
            inventory.slots.Add(new InventorySlot(Resources.Load<ItemData>("Items/HealthPotion")));
            var ui = panel.AddComponent<InventoryUI>().Set("inventory", inventory).Set("slotButtons", buttons);
            Player.GetComponent<Controller>().Set("inventoryPanel", panel).Set("inventoryUI", ui);
            // The panel starts hidden, so the first press of i opens it.
            panel.SetActive(false);
        }

        [Fact]
        public void InventoryKeyOpensThePanelOnTheFirstFilledSlotAndClosesIt()
        {
            Scene(InventoryRoom, "Level1");
            Frames(5);
            var input = Player.GetComponent<InputReader>();
            var panel = (GameObject)Player.GetComponent<Controller>().Get("inventoryPanel");
            Press("i");
            Assert.True(panel.activeSelf);
            Assert.Equal(0f, Time.timeScale);
            Assert.True(UiMode(input));
            // Slot0 is skipped because it is empty. Focus goes to Slot1, the first slot that holds
            // an item.
            Assert.Equal("Slot1", EventSystem.current.currentSelectedGameObject.name);

            Press("i");
            Assert.False(panel.activeSelf);
            Assert.Equal(1f, Time.timeScale);
            Assert.False(UiMode(input));
            NoExceptions();
        }

        [Fact]
        public void ResumeOverTheOpenInventoryKeepsTheGameStopped()
        {
            Scene(InventoryRoom, "Level1");
            Frames(5);
            var panel = (GameObject)Player.GetComponent<Controller>().Get("inventoryPanel");
            Press("i");
            // Pausing on top of the open inventory, then resuming, must leave the panel open and
            // time still stopped at 0.
            Press("escape");
            Program.Run("click Resume");
            Assert.True(panel.activeSelf);
            Assert.Equal(0f, Time.timeScale);

            // Only closing the inventory itself gives time back.
            Press("i");
            Assert.False(panel.activeSelf);
            Assert.Equal(1f, Time.timeScale);
            NoExceptions();
        }

        /// <summary>An NPC at x whose dialogue starts when the player enters its area.</summary>
        private static void Npc(string id, Dialogue dialogue, float x)
        {
            var npc = new GameObject("NPC_" + id);
            npc.transform.position = new Vector3(x, 0, 0);
            var area = npc.AddComponent<BoxCollider2D>();
            area.size = new Vector2(3, 2);
            area.isTrigger = true;
            // OnEnter makes the dialogue start as soon as the player overlaps the 3 by 2 area.
            npc.AddComponent<DialogTrigger>().Set("triggerID", id).Set("dialogue", dialogue)
                .Set("inputReader", Player.GetComponent<InputReader>()).Set("triggerMode", TriggerMode.OnEnter);
            Wiring.FillPlaceholders(npc);
        }

        /// <summary>The play scene (it has the DialogueManager) and Gribo, an NPC with one line, where the player stands.</summary>
        private static void DialogueRoom()
        {
            Scenes.BuildPlayScene();
            var dialogue = new Dialogue { type = DialogueType.NPC };
            dialogue.dialogueLines.Add(new DialogueLine { character = new DialogCharacter { name = "Gribo" }, line = "Hello there, little one." });
            // Placed at x 0 so the area covers -1.5 to 1.5 around the spawn, and the dialogue is
            // already running after the first frames.
            Npc("gribo", dialogue, 0);
        }

        [Fact]
        public void CancelKeyClosesTheOpenPanelAndEndsTheDialogue()
        {
            Scene(DialogueRoom, "Level1");
            Frames(5);
            var input = Player.GetComponent<InputReader>();
            // The dialogue started without any key press, and it holds a panel in UI mode.
            Assert.True(DialogueManager.Instance.IsDialogueActive);
            Assert.True(GameObject.Find("DialoguePanel").activeSelf);
            Assert.NotNull(UIManager.Instance.CurrentPanel);
            Assert.True(UiMode(input));

            // Backspace acts as cancel here. One press must close the panel, end the dialogue and
            // give the player map back.
            Press("backspace");
            Assert.False(DialogueManager.Instance.IsDialogueActive);
            Assert.Null(GameObject.Find("DialoguePanel"));
            Assert.Null(UIManager.Instance.CurrentPanel);
            Assert.False(UiMode(input));
            NoExceptions();
        }

        [Fact]
        public void AnEmptyDialogueAfterAnotherEndsOnTheNextSubmit()
        {
            Scene(() =>
            {
                DialogueRoom();
                // This NPC has no lines, and its area spans x 4.5 to 7.5, away from Gribo.
                Npc("silent", new Dialogue { type = DialogueType.NPC }, 6);
            }, "Level1");
            Frames(5);
            Program.Run("click Submit");               // finishes typing
            Program.Run("click Submit");               // ends Gribo's dialogue
            Assert.False(DialogueManager.Instance.IsDialogueActive);

            Hold("d", 60);                              // walks into the silent NPC
            Assert.True(DialogueManager.Instance.IsDialogueActive);
            Program.Run("click Submit");
            // A dialogue with no lines must still end on a single Submit.
            Assert.False(DialogueManager.Instance.IsDialogueActive);
            NoExceptions();
        }
    }
}
