/*
 * Exercises the player's movement, combat, healing, damage, death, respawn and shrine behaviour in
 * small scenes built in code. Each test builds its scene through PlayScene, whose callback
 * receives the newly created player so extra objects can be wired to its components. It then
 * drives the engine with key presses and frame or second steps inherited from World, and checks
 * positions, velocities, health, mana, animator states and the save file. Enemy, Breakable, Spikes
 * and Tagged add only the components a test needs, and Until steps frames until a condition holds.
 * Each test ends with NoExceptions, so errors raised inside the engine loop also fail it.
 */
using Host;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using Unity.Cinemachine;
using Xunit;

namespace Tests
{
    public class PlayerTests : World
    {
        /// <summary>
        /// A solid box one unit high on the Ground layer, centred on (x, y). Its top surface lies
        /// at y + 0.5 and it reaches width / 2 to either side of x.
        /// </summary>
        private static GameObject Ground(float x, float y, float width) => Box("Ground", new Vector3(x, y, 0), new Vector2(width, 1), "Ground");

        /// <summary>Ground at y 0, the player standing on it (as the play scene joins it).</summary>
        private static void PlayScene(System.Action<GameObject> more = null, float playerX = 0, float playerY = 0.8f)
        {
            // The callback runs after the player is created, so it can reach the player's
            // components; more may be null when the scene needs nothing extra.
            Scene(() =>
            {
                Scenes.Ground();
                var player = Scenes.CreatePlayer(new Vector3(playerX, playerY, 0));
                more?.Invoke(player);
            });
            // Five frames run before control returns, so tests start with the scene already
            // running.
            Frames(5);
        }

        /// <summary>Steps frames until the condition holds (at most 5 s).</summary>
        private static void Until(System.Func<bool> condition)
        {
            // The condition is checked before each frame and the loop stops at the first frame
            // where it holds, capped at 300 frames. The assert re-evaluates it, so a condition
            // never met fails here instead of letting the test continue from the wrong state.
            for (int i = 0; i < 300 && !condition(); i++) Frames(1);
            Assert.True(condition());
        }

        /// <summary>
        /// Builds a minimal enemy on the Enemy tag and layer with a one-unit box collider. The
        /// sword tests expect a hit to take one point from the default health of 3.
        /// </summary>
        private static DamageableObject Enemy(Vector3 position, int health = 3)
        {
            var enemy = new GameObject("Enemy") { tag = "Enemy", layer = LayerMask.NameToLayer("Enemy") };
            enemy.transform.position = position;
            enemy.AddComponent<BoxCollider2D>().size = new Vector2(1, 1);
            enemy.AddComponent<SpriteRenderer>();
            enemy.AddComponent<AudioSource>();
            var damageable = enemy.AddComponent<DamageableObject>();
            damageable.maxHealth = health;
            return damageable;
        }

        [Fact]
        public void RunTurnsTheSwingDashesAndJumpsGoHigherTheLongerTheKeyIsHeld()
        {
            PlayScene();
            var rb = Player.GetComponent<Rigidbody2D>();
            // Holding d for 32 frames is expected to bring the body to a run speed of 8 on x.
            InputSystem.SetKey("d", true);
            Frames(32);
            Assert.Equal(8f, rb.linearVelocity.x, 1);
            InputSystem.SetKey("d", false);
            // Holding a for 20 frames turns the player to face left, which is checked as a y
            // rotation of 180 degrees.
            Hold("a", 20);
            Assert.Equal(180f, Player.transform.eulerAngles.y, 1);
            // Thirty frames pass before x is read, so the dash shift compared next is measured
            // after the turn has finished.
            Frames(30);
            float x = Player.transform.position.x;
            Press("j"); // a swing dashes the way the player faces
            Frames(10);
            // Facing left, the swing is expected to move the player from x to x - 0.4, to one
            // decimal.
            Assert.Equal(x - 0.4f, Player.transform.position.x, 1);

            float groundY = Player.transform.position.y;
            // Peak holds space for holdFrames frames of a fixed 90-frame window and returns the
            // highest y reached above groundY. The assert on groundY after both calls shows the
            // player is back down by the end.
            float Peak(int holdFrames)
            {
                InputSystem.SetKey("space", true);
                float top = groundY;
                for (int i = 0; i < 90; i++)
                {
                    if (i == holdFrames) InputSystem.SetKey("space", false);
                    Frames(1);
                    top = Mathf.Max(top, Player.transform.position.y);
                }
                return top - groundY;
            }
            // A 2-frame tap is compared with a 40-frame hold. The tap must still rise more than
            // 0.5, and the hold must beat it by more than 0.4; for example, low 1.0 needs high
            // above 1.4.
            float low = Peak(2), high = Peak(40);
            Assert.True(low > 0.5f && high > low + 0.4f, $"low {low} high {high}");
            Assert.Equal(groundY, Player.transform.position.y, 2);

            // a press just before landing is buffered and jumps on touchdown
            Hold("space", 30);
            // Waits until the player is falling and less than 0.6 above the ground, then taps
            // space while it is still airborne. Ten frames later it is expected above groundY +
            // 0.5, which is the height the buffered jump should reach.
            Until(() => rb.linearVelocity.y < 0 && Player.transform.position.y < groundY + 0.6f);
            Press("space");
            Frames(10);
            Assert.True(Player.transform.position.y > groundY + 0.5f);

            // a press just after running off a ledge still jumps (coyote time)
            Frames(60);
            // Sixty frames let the buffered jump finish before the player's x is taken as the edge
            // for the ledge built next.
            float edge = Player.transform.position.x;
            // The ledge is 4 wide and centred at edge - 2, so it spans edge - 4 to edge and its
            // top is at groundY + 3.5.
            Ground(edge - 2, groundY + 3, 4);
            // The player is placed above the ledge, 0.5 short of its right end, and given five
            // frames to settle on it.
            Player.transform.position = new Vector3(edge - 0.5f, groundY + 4.3f, 0);
            Frames(5);
            InputSystem.SetKey("d", true);
            // The controller reporting not grounded means the player has just walked off the right
            // end; space is pressed at that moment with no ground underneath.
            Until(() => !Player.GetComponent<Controller>().grounded);
            InputSystem.SetKey("d", false);
            Press("space");
            Frames(10);
            // The player stood at about groundY + 4.3, so ending above groundY + 4.5 shows it rose
            // instead of dropping off the ledge.
            Assert.True(Player.transform.position.y > groundY + 4.5f);
            NoExceptions();
        }

        [Fact]
        public void PlayerStandingOnAMovingPlatformIsCarriedAlong()
        {
            PlayScene(_ =>
            {
                // The platform is a 3-wide kinematic Ground box at (10, 2.5) with one waypoint at
                // x 20, and the player starts above it at (10, 3.8).
                var platform = Ground(10, 2.5f, 3);
                var rb = platform.AddComponent<Rigidbody2D>();
                rb.bodyType = RigidbodyType2D.Kinematic;
                var end = new GameObject("End");
                end.transform.position = new Vector3(20, 2.5f, 0);
                platform.AddComponent<MovingPlatform>().Set("waypoints", new[] { end.transform });
            }, 10, 3.8f);
            Frames(60);
            // Without any input the player must pass x 11.5 within 60 frames and keep its height
            // of 3.8, so it rode along with the platform.
            Assert.True(Player.transform.position.x > 11.5f, $"x {Player.transform.position.x}");
            Assert.Equal(3.8f, Player.transform.position.y, 1);
            NoExceptions();
        }

        [Fact]
        public void GroundAttacksComboDamageTheEnemyGiveManaAndRecoil()
        {
            DamageableObject enemy = null;
            // The enemy sits 1.5 to the right of the player, inside reach of the first swing.
            PlayScene(_ => enemy = Enemy(new Vector3(1.5f, 0.5f, 0)));
            var animator = Player.GetComponent<Animator>();
            // The first press is expected to play Attack2 within three frames. It should take the
            // enemy from 3 to 2 health, give 5 mana, and recoil the player toward negative x, away
            // from the enemy.
            Press("j");
            Frames(3);
            Assert.Equal("Attack2", animator.CurrentState);
            Assert.Equal(2f, enemy.currentHealth);
            Assert.Equal(5, Player.GetComponent<PlayerMana>().CurrentMana);
            Assert.True(Player.GetComponent<Rigidbody2D>().linearVelocity.x < 0);
            // After half a second the next press chains to Attack3, taking health to 1 and mana to
            // 10, which is 5 more mana per hit.
            Seconds(0.5f);
            Press("j");
            Frames(3);
            Assert.Equal("Attack3", animator.CurrentState);
            Assert.Equal(1f, enemy.currentHealth);
            Assert.Equal(10, Player.GetComponent<PlayerMana>().CurrentMana);
            NoExceptions();
        }

        [Fact]
        public void AirAttackWithThePogoHitboxOnAnEnemyBouncesThePlayer()
        {
            DamageableObject enemy = null;
            // The enemy stands directly below the player, which starts at y 3.5 and falls toward
            // it.
            PlayScene(_ => enemy = Enemy(new Vector3(0, 0.5f, 0)), 0, 3.5f);
            // The swing waits until the player has fallen below 2.4, so it is an air attack over
            // the enemy.
            Until(() => Player.transform.position.y < 2.4f);
            Press("j");
            Frames(3);
            Assert.Equal(2f, enemy.currentHealth);
            // Besides the hit, the strike must turn the fall into an upward speed above 8.
            Assert.True(Player.GetComponent<Rigidbody2D>().linearVelocity.y > 8f);
            NoExceptions();
        }

        [Fact]
        public void FallingOntoAPogoBouncerWithThePogoHitboxOnLaunchesThePlayer()
        {
            PlayScene(_ =>
            {
                var bouncer = new GameObject("Bouncer");
                bouncer.transform.position = new Vector3(0, 0.5f, 0);
                bouncer.AddComponent<PogoBouncer>();
            }, 0, 4f);
            // The swing comes once the player is below 2.6. Twenty frames later the player must be
            // above its starting height of 4, which a fall alone cannot give.
            Until(() => Player.transform.position.y < 2.6f);
            Press("j");
            Frames(20);
            Assert.True(Player.transform.position.y > 4f, $"y {Player.transform.position.y}");
            NoExceptions();
        }

        private static GameObject Breakable(Vector3 position)
        {
            // A trigger tagged RubBreakable that carries DiveBreakable. Assert.False on it later
            // relies on Unity's bool conversion, which reports a destroyed object as false.
            var box = new GameObject("Crate") { tag = "RubBreakable" };
            box.transform.position = position;
            box.AddComponent<BoxCollider2D>().isTrigger = true;
            box.AddComponent<DiveBreakable>();
            return box;
        }

        [Fact]
        public void DiveSlamHoversDivesAndHurtsEnemiesAndBreaksCratesWhereItLands()
        {
            DamageableObject enemy = null;
            GameObject crate = null;
            PlayScene(_ => { enemy = Enemy(new Vector3(1.6f, 0.5f, 0)); crate = Breakable(new Vector3(-1f, 0.5f, 0)); });
            // The ability flag and 30 mana are set directly, so the dive can be tried without
            // unlocking it in play.
            Player.GetComponent<PlayerAbilities>().hasDiveAttack = true;
            Player.GetComponent<PlayerMana>().AddMana(30);
            // Holding space for 12 frames puts the player in the air before k starts the dive.
            Hold("space", 12);
            Press("k");
            float hoverY = Player.transform.position.y;
            Frames(4);
            // For four frames the height stays the same while the player hovers, and mana drops
            // from 30 to 5, a cost of 25.
            Assert.Equal(hoverY, Player.transform.position.y, 2);
            Assert.Equal(5, Player.GetComponent<PlayerMana>().CurrentMana);
            // Half a second later the player is back at its start height of 0.8. The enemy has
            // lost 1.5 of its 3 health, the crate on the other side is destroyed, and the player
            // is left invincible.
            Seconds(0.5f);
            Assert.Equal(0.8f, Player.transform.position.y, 1);
            Assert.Equal(1.5f, enemy.currentHealth);
            Assert.False(crate);
            Assert.True(Player.GetComponent<PlayerStats>().isInvincible);
            NoExceptions();
        }

        [Fact]
        public void DiveWithoutTheAbilityOrWithoutManaDoesNothing()
        {
            // Without the ability, the 30 mana stays untouched and gravity scale stays at 4, so no
            // hover took place.
            PlayScene();
            var mana = Player.GetComponent<PlayerMana>();
            mana.AddMana(30);
            Hold("space", 12);
            Press("k");
            Frames(4);
            Assert.Equal(30, mana.CurrentMana);
            Assert.Equal(4f, Player.GetComponent<Rigidbody2D>().gravityScale);
            // One second lets the jump land. The ability is then granted and mana cut to 20, below
            // the 25 the dive costs in the test above, so the dive is refused and mana stays at
            // 20.
            Seconds(1);
            Player.GetComponent<PlayerAbilities>().hasDiveAttack = true;
            mana.SpendMana(10);
            Hold("space", 12);
            Press("k");
            Frames(4);
            Assert.Equal(20, mana.CurrentMana);
            Assert.False(Player.GetComponent<RubAttackController>().IsDiveAttacking);
            NoExceptions();
        }

        private static DamageZone Spikes(Vector3 position, int damage)
        {
            // A trigger DamageZone that deals damageAmount. The tests place it on the player so
            // the hit lands as soon as the zone exists.
            var spikes = new GameObject("Spikes");
            spikes.transform.position = position;
            spikes.AddComponent<BoxCollider2D>().isTrigger = true;
            var zone = spikes.AddComponent<DamageZone>();
            zone.damageAmount = damage;
            return zone;
        }

        [Fact]
        public void HoldingHealTradesManaForHealthAndDamageInterruptsIt()
        {
            Image fill = null;
            PlayScene(player =>
            {
                fill = new GameObject("ManaFill").AddComponent<Image>();
                // The mana bar is given a fill image and the player's PlayerMana, so its fill can
                // be read after healing.
                new GameObject("ManaBar").AddComponent<ManaBarUI>().Set("fillImage", fill).Set("playerMana", player.GetComponent<PlayerMana>());
            });
            var stats = Player.GetComponent<PlayerStats>();
            var mana = Player.GetComponent<PlayerMana>();
            // Health starts at 2 with 30 mana. Holding h turns 10 mana into 1 health within two
            // frames (2 to 3, 30 to 20), and another 10 into 1 more after 0.45 s (3 to 4).
            stats.currentHealth = 2;
            mana.AddMana(30);
            InputSystem.SetKey("h", true);
            Frames(2);
            Assert.Equal(3, stats.currentHealth);
            Assert.Equal(20, mana.CurrentMana);
            Seconds(0.45f);
            Assert.Equal(4, stats.currentHealth);
            // With 10 mana left, the bar's fill is expected to read 0.1.
            Assert.Equal(0.1f, fill.fillAmount, 3);

            // Spikes dealing 1 damage appear under the player while h is still held. Health falls
            // from 4 to 3 and mana stays at 10 for the next 0.3 s, so the heal is interrupted.
            Spikes(Player.transform.position, 1);
            Frames(3);
            Seconds(0.3f);
            Assert.Equal(3, stats.currentHealth);
            Assert.Equal(10, mana.CurrentMana);
            NoExceptions();
        }

        [Fact]
        public void DamageTakesTemporaryHealthFirstBlinksRumblesAndDeathHandsInputToTheUI()
        {
            // A gamepad is added so the motor speed set through GamepadVibration can be read.
            // LifeCoin is the prefab HealthUI is given for filling the Lives container.
            var pad = Gamepad.Add("Pad", "Maker");
            var coin = EngineLoop.Prefab("LifeCoin");
            coin.AddComponent<Animator>();
            coin.AddComponent<LifeCoinUI>();
            Transform container = null;
            GameObject spirit = null;
            PlayScene(player =>
            {
                spirit = new GameObject("Spirit");
                spirit.AddComponent<FirstSpiritGiftEvents>().Set("playerHealth", player.GetComponent<PlayerStats>());
                new GameObject("Rumble").AddComponent<GamepadVibration>();
                container = new GameObject("Lives").transform;
                var ui = new GameObject("HealthUI").AddComponent<HealthUI>();
                ui.playerStats = player.GetComponent<PlayerStats>();
                ui.lifeCoinPrefab = coin;
                ui.lifeContainer = container;
            });
            var stats = Player.GetComponent<PlayerStats>();
            // AddMaxHealth is sent through the spirit's event handler, then 1 temporary health is
            // added. That gives 6 current health and 7 active coins, one coin more than current
            // health because of the temporary point.
            spirit.SendMessage("AddMaxHealth");
            stats.AddTemporaryHealth(1);
            Assert.Equal(6, stats.currentHealth);
            Assert.Equal(7, ActiveCoins(container));

            // Four damage uses the 1 temporary point first and takes 3 from current health, so 6 -
            // 3 = 3 and the active coins fall from 7 to 3. The hit also sets the pad's
            // low-frequency motor to 0.3 and hides the sprite.
            Spikes(Player.transform.position, 4);
            Frames(3);
            Assert.Equal(0, stats.temporaryHealth);
            Assert.Equal(3, stats.currentHealth);
            Assert.Equal(3, ActiveCoins(container));
            Assert.Equal(0.3f, pad.lowFrequencyMotorSpeed, 3);
            Assert.False(stats.playerSpriteRenderer.enabled);

            // The spikes stay under the player, so after 1.2 s health is worn down to 0 and the
            // player is dead. Charlie is then present, and 30 frames of d leave x unchanged.
            Seconds(1.2f);
            Assert.Equal(0, stats.currentHealth);
            Assert.True(stats.isDead);
            Assert.NotNull(GameObject.Find("Charlie"));
            float x = Player.transform.position.x;
            Hold("d", 30);
            Assert.Equal(x, Player.transform.position.x, 2);
            NoExceptions();
        }

        /// <summary>
        /// Counts the container's direct children that are themselves active.
        /// </summary>
        private static int ActiveCoins(Transform container)
        {
            int n = 0;
            foreach (Transform t in container) if (t.gameObject.activeSelf) n++;
            return n;
        }

        private static GameObject Tagged(string name, string tag, Vector3 position)
        {
            // An empty named, tagged object; the tests use it as a coin that a respawn or shrine
            // visit is expected to remove.
            var go = new GameObject(name) { tag = tag };
            go.transform.position = position;
            return go;
        }

        [Fact]
        public void RespawnEventsReturnThePlayerToTheCheckpointHealedWithEnemiesBackAndCoinsGone()
        {
            GameObject enemy = null, coin = null;
            PlayScene(player =>
            {
                var checkpoint = new GameObject("Checkpoint");
                // The checkpoint trigger at x 3 lies on the walk to the right, so the player
                // passes through it before dying.
                checkpoint.transform.position = new Vector3(3, 0.8f, 0);
                checkpoint.AddComponent<BoxCollider2D>().isTrigger = true;
                checkpoint.AddComponent<Checkpoint>();
                new GameObject("Level1Manager").AddComponent<Level1Manager>();
                new GameObject("Bosses").AddComponent<LevelBossRespawnManager>();
                enemy = new GameObject("Enemy");
                enemy.transform.position = new Vector3(8, 0.5f, 0);
                enemy.AddComponent<EnemyRespawn>();
                coin = Tagged("Coin", "coin", new Vector3(5, 0.3f, 0));
            });
            // Sixty frames of d carry the player past x 6, through the checkpoint and past the
            // coin at x 5.
            Hold("d", 60);
            Assert.True(Player.transform.position.x > 6);
            // The enemy is moved to x 12 and switched off. The respawn is expected to bring it
            // back active at its starting x of 8.
            enemy.transform.position = new Vector3(12, 0.5f, 0);
            enemy.SetActive(false);
            var stats = Player.GetComponent<PlayerStats>();
            int playerLayer = LayerMask.NameToLayer("Player"), enemyLayer = LayerMask.NameToLayer("Enemy");

            // Death brings Charlie playing his savior clip, whose events hide the player, then respawn it.
            var charlie = Die();
            // Die deals damage equal to current health and returns the Charlie object that
            // appears.
            Assert.Equal("MyHero", charlie.GetComponent<Animator>().CurrentState);
            Seconds(1);
            // Charlie's clip events are sent by hand instead of running the animation. The first
            // hides the player and makes the Player and Enemy layers ignore each other; the second
            // respawns the player.
            charlie.SendMessage("LetSphereInvinsible");
            Assert.False(Player.GetComponent<SpriteRenderer>().enabled);
            Assert.True(Physics2D.GetIgnoreLayerCollision(playerLayer, enemyLayer));
            charlie.SendMessage("RespawnPlayer");
            // Two frames after RespawnPlayer, Charlie is inactive and layer collisions are
            // restored. The player stands at the checkpoint's x of 3 with 5 health and is visible
            // again; the enemy is restored and the tagged coin destroyed.
            Frames(2);
            Assert.False(charlie.activeSelf);
            Assert.False(Physics2D.GetIgnoreLayerCollision(playerLayer, enemyLayer));
            Assert.Equal(3f, Player.transform.position.x, 1);
            Assert.Equal(5, stats.currentHealth);
            Assert.True(Player.GetComponent<SpriteRenderer>().enabled);
            Assert.True(enemy.activeSelf);
            Assert.Equal(8f, enemy.transform.position.x);
            Assert.False(coin);
            // Walking after the respawn shows control has come back.
            Hold("d", 20);
            Assert.True(Player.transform.position.x > 4);
            NoExceptions();
        }

        [Fact]
        public void ShrineInteractHealsSetsCheckpointAndRoomDepositsSoulsAndSaves()
        {
            GameObject bridge = null, door = null, rubAnim = null, coin = null;
            BoxCollider2D room = null;
            PlayScene(player =>
            {
                new GameObject("SaveManager").AddComponent<SaveManager>();
                var cam = new GameObject("PlayerCamera") { tag = "PlayerCamera" };
                cam.AddComponent<CinemachineCamera>();
                cam.AddComponent<CinemachineConfiner2D>();
                var level = new GameObject("Level1Manager").AddComponent<Level1Manager>();
                coin = Tagged("Coin", "coin", new Vector3(-5, 0.3f, 0));
                bridge = new GameObject("Bridge");
                door = new GameObject("Door");
                rubAnim = new GameObject("RubAltar");
                // Two soul events with thresholds 10 and 100, plus the RubAltar object, are handed
                // to the altar manager that the shrine visit deposits into.
                new GameObject("Altar").AddComponent<SoulOrbEventsManager>()
                    .Set("rubAnimObject", rubAnim)
                    .Set("soulEvents", new System.Collections.Generic.List<SoulEvent>
                    {
                        new SoulEvent { eventName = "Bridge", threshold = 10, eventObject = bridge },
                        new SoulEvent { eventName = "Door", threshold = 100, eventObject = door },
                    });
                room = new GameObject("Room").AddComponent<BoxCollider2D>();
                room.isTrigger = true;
                room.transform.position = new Vector3(0, 50, 0);
                var shrine = new GameObject("Shrine");
                shrine.transform.position = new Vector3(3, 0.8f, 0);
                shrine.AddComponent<BoxCollider2D>().isTrigger = true;
                // The shrine sits at x 3 and its SavePoint child is offset by 0.5, so the
                // checkpoint is expected at x 3.5.
                var savePoint = shrine.Child("SavePoint", new Vector3(0.5f, 0, 0));
                shrine.AddComponent<SafeArea>()
                    .Set("inputReader", player.GetComponent<InputReader>())
                    .Set("levelManager", level)
                    .Set("savePoint", savePoint.transform)
                    .Set("roomCollider", room)
                    .Set("playerStats", player.GetComponent<PlayerStats>());
                var inventory = player.GetComponent<NoraInventory>();
                // Fifteen souls pass the Bridge threshold of 10 but not the Door threshold of 100,
                // and one rub orb is carried as well.
                inventory.totalSoulCounter = 15;
                inventory.rubOrb = 1;
            });
            var stats = Player.GetComponent<PlayerStats>();
            stats.currentHealth = 2;
            // Twenty-four frames of d, then ten more, bring the player into the shrine trigger
            // before e is pressed.
            Hold("d", 24);
            Frames(10);
            Press("e");
            // One press heals 2 to 5, moves the checkpoint to the save point and the confiner to
            // the room collider. It also shows the Bridge (15 ≥ 10) and RubAltar, leaves the Door
            // (threshold 100) off, and empties the soul counter.
            Assert.Equal(5, stats.currentHealth);
            Assert.Equal(3.5f, PlayerRespawn.lastCheckPointPosition.x, 2);
            Assert.Same(room, Find<CinemachineConfiner2D>().BoundingShape2D);
            Assert.True(bridge.activeSelf);
            Assert.False(door.activeSelf);
            Assert.True(rubAnim.activeSelf);
            Assert.Equal(0, Player.GetComponent<NoraInventory>().totalSoulCounter);
            // The coin is checked one frame later, after the press's frame has finished.
            Frames(1);
            Assert.False(coin);
            // The save written by the visit holds the checkpoint id, the healed health, x 3.5,
            // zero souls, and both the Bridge and rub orb events.
            var save = JsonUtility.FromJson<SaveData>(System.IO.File.ReadAllText(System.IO.Path.Combine(DataPath, "savegame.json")));
            Assert.Equal("checkpoint_1", save.lastCheckpointID);
            Assert.Equal(5, save.currentHealth);
            Assert.Equal(3.5f, save.checkpointX, 2);
            Assert.Equal(0, save.totalSouls);
            Assert.Contains("Bridge", save.triggeredSoulEvents);
            Assert.Contains("Rub Orb Event", save.triggeredSoulEvents);
            NoExceptions();
        }

        [Fact]
        public void ABulletKnocksThePlayerAwayAndLocksMovementBriefly()
        {
            PlayScene(player =>
            {
                // Knockback's takeDamageEff is pointed at a NoraAnimationEvents added to the same
                // player.
                player.GetComponent<Knockback>().Set("takeDamageEff", player.AddComponent<NoraAnimationEvents>());
                var bullet = new GameObject("Bullet");
                // The bullet is a trigger at x -4, level with the player; holding a walks the
                // player toward it until health drops below 5.
                bullet.transform.position = new Vector3(-4, 0.8f, 0);
                bullet.AddComponent<CircleCollider2D>().isTrigger = true;
                bullet.AddComponent<Bullet>();
            });
            InputSystem.SetKey("a", true);
            var rb = Player.GetComponent<Rigidbody2D>();
            Until(() => Player.GetComponent<PlayerStats>().currentHealth < 5);
            Frames(1);
            // One frame after the hit, the player is pushed right and up, away from the bullet,
            // and cannot move. After 0.3 s control is back, and with a still held it heads left
            // again.
            Assert.True(rb.linearVelocity.x > 0 && rb.linearVelocity.y > 0, $"v {rb.linearVelocity}");
            Assert.False(Player.GetComponent<Controller>().canMove);
            Seconds(0.3f);
            Assert.True(Player.GetComponent<Controller>().canMove);
            Assert.True(rb.linearVelocity.x < 0);
            NoExceptions();
        }
    }
}
