/*
 * Drives the start of a real game. It loads the main menu, clicks New Game through Program.Run,
 * and after 30 frames expects the Intro scene with 5 health, five life coins and no mana.
 */
using Host;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests
{
    public class StartTests : World
    {
        [Fact]
        public void NewGameReachesIntroWithDefaultStatsAndThePlayerMovesOnInput()
        {
            SceneManager.LoadSceneNow("MainMenu");
            Frames(1);
            Program.Run("click New Game");
            Frames(30);
            Assert.Equal("Intro", SceneManager.GetActiveScene().name);
            var stats = Player.GetComponent<PlayerStats>();
            Assert.Equal(5, stats.currentHealth);
            Assert.Equal(5, Find<HealthUI>().lifeContainer.GetComponentsInChildren<LifeCoinUI>().Length);
            Assert.Equal(0, Player.GetComponent<PlayerMana>().CurrentMana);

            float x = Player.transform.position.x;
            Hold("d", 30);
            // Thirty frames of d must move the player more than 2 units, and a 10-frame jump must
            // lift it over 1 unit.
            Assert.True(Player.transform.position.x > x + 2f);
            float groundY = Player.transform.position.y;
            Hold("space", 10);
            Assert.True(Player.transform.position.y > groundY + 1f);
            Frames(60);
            // Sixty frames after the jump, the player is expected back at the height it started
            // from.
            Assert.Equal(groundY, Player.transform.position.y, 2);
            NoExceptions();
        }
    }
}
