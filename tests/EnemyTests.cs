/*
 * Checks enemy, hazard and arena behaviour by building small scenes inside Scene(...), advancing
 * simulated time with Frames, Seconds, Hold and Press, and then asserting on health, positions,
 * animator states and active flags. Every scene starts from Scenes.Ground and a player made by
 * PlayerAt. Enemies are assembled component by component in the private builders, which wire
 * references with chained Set calls. Most builders finish with Wiring.FillPlaceholders. Animation
 * events are delivered with SendMessage at the point in each sequence where the clip would raise
 * them. Every fact ends with NoExceptions.
 */
using System.Linq;
using Host;
using UnityEngine;
using Xunit;
using Level2.Enemies;

namespace Tests
{
    /// <summary>
    /// Scene, Frames, Seconds, Hold, Press, Die, Box, DataPath and NoExceptions come from the World
    /// base. The facts keep no shared fields, so each one builds and owns its own objects.
    /// </summary>
    public class EnemyTests : World
    {
        /// <summary>
        /// Places the player at (x, 0.8), adds NoraAnimationEvents to its Sprite child and stores
        /// that component in Knockback's takeDamageEff field. Placeholders are filled on the sprite
        /// object only after the component exists, so the new component is included.
        /// </summary>
        private static GameObject PlayerAt(float x)
        {
            var player = Scenes.CreatePlayer(new Vector3(x, 0.8f, 0));
            var sprite = player.Child("Sprite").AddComponent<NoraAnimationEvents>();
            player.GetComponent<Knockback>().Set("takeDamageEff", sprite);
            Wiring.FillPlaceholders(sprite.gameObject);
            return player;
        }

        /// <summary>
        /// Adds the Animator layout that the enemy components and the facts rely on: bools IsMoving
        /// and IsAttacking, triggers AttackTrigger and Die, and the states Idle, Attack (0.5 with
        /// Idle after it) and Die (0.5 with no follow-on). Both triggers are added with a null
        /// source state. The facts check CurrentState against the names Attack, Die and Idle.
        /// </summary>
        private static Animator EnemyAnimator(GameObject go)
        {
            var anim = go.AddComponent<Animator>();
            foreach (var b in new[] { "IsMoving", "IsAttacking" }) anim.AddParameter(b, AnimatorControllerParameterType.Bool);
            foreach (var t in new[] { "AttackTrigger", "Die" }) anim.AddParameter(t, AnimatorControllerParameterType.Trigger);
            anim.AddState("Idle");
            anim.AddState("Attack", 0.5f, "Idle");
            anim.AddState("Die", 0.5f);
            anim.AddTransition(null, "AttackTrigger", "Attack");
            anim.AddTransition(null, "Die", "Die");
            return anim;
        }

        /// <summary>
        /// Builds a level-one enemy at (x, 0.5): a rotation-locked 1x1 body, EnemyBehaviorTry2 with
        /// detection 8, chase speed 3, damage 1 and attack distance 1.2, a two-point
        /// DamageableObject and EnemyKnockBack. With the player at 0 and the enemy at 3, the player
        /// is well inside the detection radius from the first frame.
        /// </summary>
        private static GameObject Level1Enemy(float x, GameObject player)
        {
            var enemy = new GameObject("Enemy") { tag = "Enemy", layer = LayerMask.NameToLayer("Enemy") };
            enemy.transform.position = new Vector3(x, 0.5f, 0);
            enemy.AddComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
            enemy.AddComponent<BoxCollider2D>().size = new Vector2(1, 1);
            enemy.AddComponent<SpriteRenderer>();
            enemy.AddComponent<AudioSource>();
            // The ground checker only looks at the Ground layer, which is also the layer the
            // fragile platform and the patrol wall use in later facts.
            enemy.AddComponent<EnemyGroundChecker>().Set("groundLayer", (LayerMask)LayerMask.GetMask("Ground"));
            enemy.AddComponent<DamageableObject>().Set("maxHealth", 2);
            var ai = enemy.AddComponent<EnemyBehaviorTry2>();
            var kb = enemy.AddComponent<EnemyKnockBack>(); kb.knockbackForce = 2; kb.enemyKnockBackDelay = 0.5f;
            ai.detectionRadius = 8; ai.chaseSpeed = 3; ai.damage = 1; ai.attackDistance = 1.2f;
            ai.playerLayer = LayerMask.GetMask("Player");
            // playerKnockback is the player's own Knockback, which the first fact relies on when
            // it expects the player to be pushed left after contact. The Coin prefab supplies the
            // orbs that are counted after the kill.
            ai.Set("playerKnockback", player.GetComponent<Knockback>()).Set("orbPrefab", EngineLoop.Prefab("Coin"));
            // The Animator sits on the Body child while the AI and health live on the root.
            var body = enemy.Child("Body");
            EnemyAnimator(body);
            // EnemyAnimationBehabior runs on Body, so enemyRoot and enemy are both pointed at the
            // root to reach the components there. Later facts send DisableColliders and
            // EnemyInActive to this child.
            body.AddComponent<EnemyAnimationBehabior>().Set("enemyRoot", enemy).Set("enemy", enemy);
            Wiring.FillPlaceholders(enemy);
            return enemy;
        }

        /// <summary>
        /// Runs one level-one enemy through its whole life: it chases, hits the player on contact,
        /// takes knockback and a flash from the first hit, dies after the second, drops coins and
        /// stops colliding with the player.
        /// </summary>
        [Fact]
        public void Level1EnemyChasesHurtsOnContactAndDiesToAttacksDroppingCoins()
        {
            GameObject enemy = null, player = null;
            Scene(() => { Scenes.Ground(); player = PlayerAt(0); enemy = Level1Enemy(3, player); });
            var stats = player.GetComponent<PlayerStats>();
            Frames(50);
            // Starting at x 3 with chase speed 3, the enemy must have closed at least 0.5 toward
            // the player at 0 within the 50 frames.
            Assert.True(enemy.transform.position.x < 2.5f);
            // The player starts at 5 health, so 4 means exactly one hit of damage 1 landed in the
            // window.
            Assert.Equal(4, stats.currentHealth);
            // Contact knockback carries the player left from x 0 past -0.5.
            Assert.True(player.transform.position.x < -0.5f);
            Assert.True(enemy.GetComponentInChildren<EnemyAnimationBehabior>().IsAttacking());

            var health = enemy.GetComponent<DamageableObject>();
            // Presses j every 10 frames until the first hit drops health from 2. The cap of 20
            // tries keeps the loop bounded if no hit ever lands, and the assert below then fails.
            for (int i = 0; i < 20 && health.currentHealth == 2; i++) { Press("j"); Frames(10); }
            Assert.Equal(1, health.currentHealth);
            Assert.True(enemy.GetComponent<EnemyKnockBack>().IsKnockedBack);
            // The player stands to the left, so a positive x velocity means the knockback pushes
            // the enemy away from the player.
            Assert.True(enemy.GetComponent<Rigidbody2D>().linearVelocity.x > 0);
            Assert.True(enemy.GetComponent<SpriteRenderer>().material.GetFloat("_FlashAmount") > 0);
            // Longer 30-frame gaps leave room for the knockback delay of 0.5 to pass between hits.
            // The loop stops once health reaches 0 or after 40 tries.
            for (int i = 0; i < 40 && health.currentHealth > 0; i++) { Press("j"); Frames(30); }
            Assert.True(health.currentHealth <= 0);
            Assert.Equal("Die", enemy.GetComponentInChildren<Animator>().CurrentState);
            // Counts every Transform whose name starts with Coin. The range 3 to 5 tolerates
            // variation in how many orbs the death drops.
            Assert.InRange(Object.FindObjectsByType<Transform>(FindObjectsSortMode.None).Count(t => t.name.StartsWith("Coin")), 3, 5);
            // DisableColliders would normally come from the death clip on Body. After it, the
            // physics pair between the enemy and player colliders must be ignored.
            enemy.transform.Find("Body").SendMessage("DisableColliders");
            Assert.True(Physics2D.GetIgnoreCollision(enemy.GetComponent<Collider2D>(), player.GetComponent<Collider2D>()));
            NoExceptions();
        }

        /// <summary>
        /// Creates a trigger box 2 tall centred at height 1, so it spans y 0 to 2 and covers the
        /// player at y 0.8 and enemies at y 0.5. The width sets how much of x it watches around the
        /// centre.
        /// </summary>
        private static BoxCollider2D Zone(string name, float x, float width) =>
            Box(name, new Vector3(x, 1, 0), new Vector2(width, 2), trigger: true).GetComponent<BoxCollider2D>();

        /// <summary>
        /// Makes a reusable enemy template with the Enemy tag and layer, a 1x1 box, the shared
        /// animator layout, EnemyAnimation and EnemyHealth with the given maxHealth. It adds no
        /// Rigidbody2D and fills no placeholders, so facts that need physics add a body to the
        /// instance or to the template themselves.
        /// </summary>
        private static GameObject Level2EnemyPrefab(string name, float health)
        {
            var enemy = EngineLoop.Prefab(name);
            enemy.tag = "Enemy";
            enemy.layer = LayerMask.NameToLayer("Enemy");
            enemy.AddComponent<BoxCollider2D>().size = new Vector2(1, 1);
            enemy.AddComponent<SpriteRenderer>();
            EnemyAnimator(enemy);
            enemy.AddComponent<EnemyAnimation>();
            enemy.AddComponent<EnemyHealth>().maxHealth = health;
            return enemy;
        }

        /// <summary>
        /// Walks an arena through start, reset and clearing. Entering closes the blocks and spawns
        /// a wave. Leaving through the exit zone reopens them and removes the spawned enemy.
        /// Re-entering restarts it. Killing both waves reopens the blocks, drops loot and records
        /// the arena's ID in the save file.
        /// </summary>
        [Fact]
        public void ArenaClosesSpawnsWavesResetsOnExitAndSavesWhenCleared()
        {
            GameObject blocks = null; PersistentObject persistent = null;
            Scene(() =>
            {
                Scenes.Ground(); PlayerAt(0);
                // The SaveManager has to exist in the scene, because the fact reads savegame.json
                // back at the end.
                new GameObject("SaveManager").AddComponent<SaveManager>();
                blocks = new GameObject("Blocks");
                // arena_1 is the ID that must appear in destroyedObjects once the arena is
                // cleared. destroyOnDeactivate is false.
                persistent = new GameObject("ArenaState").AddComponent<PersistentObject>().Set("objectID", "arena_1").Set("destroyOnDeactivate", false);
                var point = new GameObject("SpawnPoint").transform;
                point.position = new Vector3(1.2f, 0.5f, 0);
                // The spawn point at x 1.2 puts each one-health slime within reach of the player
                // standing at 0. The spawn comes 0.2 + 0.1 after the wave begins.
                var wave = new WaveData { delayBeforeWave = 0.2f, spawns = new[] { new SpawnData { spawnPoint = point, enemyPrefab = Level2EnemyPrefab("Slime", 1), delay = 0.1f } } };
                // The same WaveData instance is listed twice, so clearing the arena takes two
                // waves of one slime each.
                var arena = new GameObject("Arena").AddComponent<ArenaController>()
                    .Set("waves", new[] { wave, wave }).Set("blocks", blocks).Set("persistentObject", persistent)
                    .Set("lootSpawnPoint", point).Set("lootPrefab", EngineLoop.Prefab("Loot"));
                // The trigger and the controller reference each other, so the trigger is created
                // first and then handed back to the arena.
                var trigger = Zone("ArenaTrigger", 0, 1).gameObject.AddComponent<ArenaTrigger>().Set("arenaController", arena);
                arena.Set("arenaTrigger", trigger);
                // The exit zone is 4 wide around x 0, spanning -2 to 2. The player has to get past
                // -2 to leave it.
                Zone("ArenaExit", 0, 4).gameObject.AddComponent<ArenaExitTrigger>().Set("arenaController", arena);
            });
            Frames(30);
            // The player spawns inside the 1-wide trigger at x 0, so the arena starts without the
            // player moving.
            Assert.True(blocks.activeSelf);
            Assert.Single(Object.FindObjectsByType<EnemyHealth>(FindObjectsSortMode.None));

            // Holding a for 40 frames carries the player left past the exit zone's edge at -2,
            // which must reopen the blocks.
            Hold("a", 40);
            Assert.False(blocks.activeSelf);
            Frames(2);
            // Two frames after leaving, the wave's slime must be gone, showing that the reset
            // clears spawned enemies.
            Assert.Empty(Object.FindObjectsByType<EnemyHealth>(FindObjectsSortMode.None));

            // Walking right for 40 frames brings the player back over x 0 and into the trigger,
            // which starts the arena again from the first wave.
            Hold("d", 40);
            Frames(30);
            Assert.True(blocks.activeSelf);
            // Presses j every 20 frames until the blocks open. With 40 tries at most, this covers
            // both waves' spawn delays and kills.
            for (int i = 0; i < 40 && blocks.activeSelf; i++) { Press("j"); Frames(20); }
            Assert.False(blocks.activeSelf);
            Assert.NotNull(GameObject.Find("Loot(Clone)"));
            Assert.True(persistent.IsDestroyed);
            // The save is read straight from disk under DataPath with JsonUtility, so the assert
            // checks what was actually written, not in-memory state.
            var save = JsonUtility.FromJson<SaveData>(System.IO.File.ReadAllText(System.IO.Path.Combine(DataPath, "savegame.json")));
            Assert.Contains("arena_1", save.destroyedObjects);
            NoExceptions();
        }
        /// <summary>
        /// Builds a rock at (x, y) with a kinematic body, so gravity does not move it on its own.
        /// Any fall has to come from FallingRock, which is started by a FallingRockTrigger in the
        /// facts.
        /// </summary>
        private static FallingRock Rock(float x, float y)
        {
            var rock = new GameObject("Rock");
            rock.transform.position = new Vector3(x, y, 0);
            rock.AddComponent<Rigidbody2D>().bodyType = RigidbodyType2D.Kinematic;
            rock.AddComponent<BoxCollider2D>().size = new Vector2(0.6f, 0.6f);
            rock.AddComponent<SpriteRenderer>();
            rock.AddComponent<AudioSource>();
            var falling = rock.AddComponent<FallingRock>();
            Wiring.FillPlaceholders(rock);
            return falling;
        }

        /// <summary>
        /// Covers hazards. Spikes hurt an enemy standing in them. Spikes hurt the player and send
        /// it back to a respawn point. Two rocks released together: one lands on the player and one
        /// bursts on empty ground.
        /// </summary>
        [Fact]
        public void SpikesHurtAndSendBackThePlayerHurtEnemiesAndRocksFallOnThePlayerOrBurstOnGround()
        {
            GameObject player = null; EnemyHealth enemy = null; FallingRock onPlayer = null, onGround = null;
            Scene(() =>
            {
                Scenes.Ground(); player = PlayerAt(0);
                var back = new GameObject("Back").transform;
                back.position = new Vector3(-3, 0.8f, 0);
                // These spikes sit at 2.5 and send the player back to the point at x -3.
                Zone("Spikes", 2.5f, 1).gameObject.AddComponent<DamageZone>().respawnPoint = back;
                Zone("Spikes2", 8, 1).gameObject.AddComponent<DamageZone>();
                // The three-health slime is placed at x 8, inside Spikes2, so it is hurt in the
                // first few frames without anyone moving.
                enemy = Object.Instantiate(Level2EnemyPrefab("Slime", 3), new Vector3(8, 0.5f, 0), Quaternion.identity).GetComponent<EnemyHealth>();
                enemy.gameObject.AddComponent<Rigidbody2D>();
                onPlayer = Rock(-3, 7); onGround = Rock(-6, 7);
                // Both rock triggers sit at x -3, where the respawn point is, so being sent back
                // releases both rocks together. One rock hangs over the player, the other over
                // empty ground at -6.
                Zone("RockTrigger", -3, 1).gameObject.AddComponent<FallingRockTrigger>().Set("rock", onPlayer);
                Zone("RockTrigger2", -3, 1).gameObject.AddComponent<FallingRockTrigger>().Set("rock", onGround);
            });
            var stats = player.GetComponent<PlayerStats>();
            Frames(5);
            Assert.True(enemy.currentHealth < 3);
            // Holds d one frame per iteration, so the loop stops on the very frame the spikes take
            // the first point. It gives up after 60 frames.
            for (int i = 0; i < 60 && stats.currentHealth == 5; i++) Hold("d", 1);
            Assert.Equal(4, stats.currentHealth);
            // After the hit the player must sit near the respawn point at -3, within half a unit.
            Assert.InRange(player.transform.position.x, -3.5f, -2.5f);
            Seconds(2);
            // The second point of damage comes from the rock that falls on the respawned player.
            Assert.Equal(3, stats.currentHealth);
            Assert.False(onPlayer.GetComponent<SpriteRenderer>().enabled);
            Assert.False(onGround.GetComponent<SpriteRenderer>().enabled);
            // The rock over empty ground ends hidden and below y 1, so it fell to the ground
            // before it burst.
            Assert.True(onGround.transform.position.y < 1);
            NoExceptions();
        }
        /// <summary>
        /// Kills both enemy kinds and triggers a rock, then respawns the player. After one frame,
        /// each enemy must be active, alive, at full health and back at its starting x, and the
        /// rock must be visible at its starting height again.
        /// </summary>
        [Fact]
        public void RespawnPutsKilledEnemiesBackAliveAtTheirStartAndResetsRocks()
        {
            GameObject level1Enemy = null, level2Enemy = null, spikes = null; FallingRock rock = null;
            Scene(() =>
            {
                Scenes.Ground(); var player = PlayerAt(0);
                // Level1Manager is added to the scene ahead of the enemies.
                new GameObject("Level1Manager").AddComponent<Level1Manager>();
                level1Enemy = Level1Enemy(6, player); level1Enemy.AddComponent<EnemyRespawn>();
                // A detection radius of 1 keeps this enemy from noticing the player 6 units away,
                // so it stays on the spike at x 6 until it dies.
                level1Enemy.GetComponent<EnemyBehaviorTry2>().detectionRadius = 1;
                level2Enemy = Object.Instantiate(Level2EnemyPrefab("Slime", 1), new Vector3(9, 0.5f, 0), Quaternion.identity);
                level2Enemy.AddComponent<Rigidbody2D>(); level2Enemy.AddComponent<EnemyRespawnLevel2>();
                spikes = new GameObject("Spikes");
                // worldPositionStays keeps the zones at 6 and 9 while parenting them under Spikes.
                // That lets one SetActive call switch both off.
                foreach (var x in new[] { 6f, 9f }) Zone("Spike", x, 1).transform.SetParent(spikes.transform, true);
                // The Spikes root has no collider of its own, so only the two zones receive a
                // DamageZone.
                foreach (var zone in spikes.GetComponentsInChildren<BoxCollider2D>()) zone.gameObject.AddComponent<DamageZone>();
                rock = Rock(-3, 7);
                // The rock trigger is centred on the player at x 0, so the rock is released at
                // once and has burst by the end of the two seconds.
                Zone("RockTrigger", 0, 1).gameObject.AddComponent<FallingRockTrigger>().Set("rock", rock);
            });
            Seconds(2);
            // The spikes are switched off before the respawn so the restored enemies are not hurt
            // again right after they come back.
            spikes.SetActive(false);
            // The level-one enemy's spike death has to be finished by the EnemyInActive event that
            // its death animation would send to Body. The enemy root must be inactive afterwards.
            level1Enemy.GetComponentInChildren<EnemyAnimationBehabior>().SendMessage("EnemyInActive");
            Assert.False(level1Enemy.activeSelf);
            Assert.True(level2Enemy.GetComponent<EnemyHealth>().IsDead);
            Assert.False(rock.GetComponent<SpriteRenderer>().enabled);

            // RespawnPlayer is sent to the object returned by Die, and a single frame is enough
            // for all the restores below.
            Die().SendMessage("RespawnPlayer");
            Frames(1);
            Assert.True(level1Enemy.activeSelf);
            // The 2 is the number of decimal places compared, not a distance tolerance.
            Assert.Equal(6, level1Enemy.transform.position.x, 2);
            Assert.Equal(2, level1Enemy.GetComponent<DamageableObject>().currentHealth);
            Assert.False(level2Enemy.GetComponent<EnemyHealth>().IsDead);
            Assert.Equal(9, level2Enemy.transform.position.x, 2);
            Assert.True(rock.GetComponent<SpriteRenderer>().enabled);
            Assert.Equal(7, rock.transform.position.y);
            NoExceptions();
        }
        /// <summary>
        /// Builds the level-two ground enemy at (x, 0.5) from separate parts. Detection has radius
        /// 5. Patrol and chase share the Ground mask, and chase speed is 2. The triangle attack has
        /// range 1.5. Flashing, push-back and death handling are separate components. An extra Hurt
        /// trigger is added to the shared animator layout.
        /// </summary>
        private static GameObject Level2GroundEnemy(float x)
        {
            var enemy = new GameObject("Triangle") { tag = "Enemy", layer = LayerMask.NameToLayer("Enemy") };
            enemy.transform.position = new Vector3(x, 0.5f, 0);
            enemy.AddComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
            enemy.AddComponent<BoxCollider2D>().size = new Vector2(1, 1);
            var sprite = enemy.AddComponent<SpriteRenderer>();
            var animator = EnemyAnimator(enemy);
            animator.AddParameter("Hurt", AnimatorControllerParameterType.Trigger);
            var ground = (LayerMask)LayerMask.GetMask("Ground"); var player = (LayerMask)LayerMask.GetMask("Player");
            enemy.AddComponent<EnemyAnimation>();
            enemy.AddComponent<EnemyDamageFlash>().Set("spriteRenderer", sprite);
            enemy.AddComponent<EnemyHealth>().maxHealth = 2;
            enemy.AddComponent<EnemyPushBack>();
            enemy.AddComponent<EnemyPlayerDetection>().Set("detectRadius", 5f).Set("playerLayer", player);
            enemy.AddComponent<EnemyGroundPatrol>().Set("groundLayer", ground);
            // The chase component is given the patrol component directly. The fact then expects
            // patrol disabled while chase is enabled.
            enemy.AddComponent<EnemyChasePlayer>().Set("groundLayer", ground).Set("chaseSpeed", 2f).Set("enemyGroundPatrol", enemy.GetComponent<EnemyGroundPatrol>());
            enemy.AddComponent<EnemyTriangleAttack>().Set("playerLayer", player).Set("attackRange", 1.5f);
            enemy.AddComponent<EnemyDeath>();
            // The hitbox sits 1.3 to the enemy's left, the side the player is on in the fact. It
            // starts disabled, so it only hurts while EnableHitbox has it switched on.
            var hitbox = enemy.Child("Hitbox", new Vector3(-1.3f, 0, 0)).AddComponent<BoxCollider2D>();
            hitbox.size = new Vector2(1.2f, 1); hitbox.isTrigger = true; hitbox.enabled = false;
            hitbox.gameObject.AddComponent<EnemyAttackHitbox>();
            // destroyOnContact is false, so the hitbox survives the hit it deals and can be
            // disabled again by DisableHitbox.
            hitbox.gameObject.AddComponent<EnemyContactDamage>().Set("destroyOnContact", false);
            // EnemyTriangleAnimEvents receives the hitbox, the animation wrapper and the attack.
            // The fact calls EnableHitbox, DisableHitbox and OnAttackFinished on it by message.
            enemy.AddComponent<EnemyTriangleAnimEvents>().Set("attackHitbox", hitbox).Set("anim", enemy.GetComponent<EnemyAnimation>())
                .Set("enemyTriangleAttack", enemy.GetComponent<EnemyTriangleAttack>());
            // DeathAnimEvents points at the root, and the fact expects EnemyDied to deactivate
            // that root.
            enemy.AddComponent<DeathAnimEvents>().Set("enemyRoot", enemy);
            Wiring.FillPlaceholders(enemy);
            return enemy;
        }

        /// <summary>
        /// Drives the triangle enemy from detection through chasing, a hitbox attack that hurts and
        /// pushes back, and then its death to the player's attacks.
        /// </summary>
        [Fact]
        public void Level2EnemyDetectsChasesAttacksWithItsHitboxAndDiesToThePlayersAttack()
        {
            GameObject enemy = null, player = null;
            Scene(() => { Scenes.Ground(); player = PlayerAt(0); enemy = Level2GroundEnemy(4); });
            var stats = player.GetComponent<PlayerStats>();
            Frames(5);
            // The player at 0 is within the detection radius of 5 from the enemy at 4, so after
            // five frames chasing must have replaced patrolling.
            Assert.True(enemy.GetComponent<EnemyChasePlayer>().enabled);
            Assert.False(enemy.GetComponent<EnemyGroundPatrol>().enabled);
            // Waits up to 120 frames for the attack to begin. By then the enemy must have closed
            // from x 4 to below 2.6.
            for (int i = 0; i < 120 && !enemy.GetComponent<EnemyTriangleAttack>().IsAttacking; i++) Frames(1);
            Assert.True(enemy.transform.position.x < 2.6f);
            Assert.Equal("Attack", enemy.GetComponent<Animator>().CurrentState);

            // The attack clip's events are sent by hand. Two frames with the hitbox enabled must
            // cost the player one point, start the enemy's push-back and suspend chasing.
            enemy.SendMessage("EnableHitbox");
            Frames(2);
            Assert.Equal(4, stats.currentHealth);
            Assert.True(enemy.GetComponent<EnemyPushBack>().IsPushing());
            Assert.False(enemy.GetComponent<EnemyChasePlayer>().enabled);
            enemy.SendMessage("DisableHitbox");
            enemy.SendMessage("OnAttackFinished");
            // OnAttackFinished is delivered synchronously by SendMessage, so IsAttacking can be
            // checked without advancing a frame.
            Assert.False(enemy.GetComponent<EnemyTriangleAttack>().IsAttacking);

            var health = enemy.GetComponent<EnemyHealth>();
            // Presses j every 2 frames until the first of the two health points is lost, then
            // checks the damage flash while it is still showing.
            for (int i = 0; i < 40 && health.currentHealth == 2; i++) { Press("j"); Frames(2); }
            Assert.True(enemy.GetComponent<SpriteRenderer>().material.GetFloat("_FlashAmount") > 0);
            for (int i = 0; i < 40 && !health.IsDead; i++) { Press("j"); Frames(20); }
            Assert.True(health.IsDead);
            Assert.Equal("Die", enemy.GetComponent<Animator>().CurrentState);
            // EnemyDied stands in for the end of the death clip and must deactivate the root.
            enemy.SendMessage("EnemyDied");
            Assert.False(enemy.activeSelf);
            NoExceptions();
        }
        /// <summary>
        /// Builds a flying bomber at (x, y) with one health. It detects the player within 6 in
        /// flying mode and self-destructs within 1.5. The attack animation range is 3. An Explosion
        /// child carries its own Animator (states None and Explode) and a radius-2 trigger that
        /// starts disabled. EnemyExplodeOnDeath on that child is given the Enemy mask so the blast
        /// can reach other enemies.
        /// </summary>
        private static GameObject FlyingBomber(float x, float y)
        {
            var enemy = new GameObject("Bomber") { tag = "Enemy", layer = LayerMask.NameToLayer("Enemy") };
            enemy.transform.position = new Vector3(x, y, 0);
            enemy.AddComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
            enemy.AddComponent<CircleCollider2D>().radius = 0.4f;
            enemy.AddComponent<SpriteRenderer>();
            EnemyAnimator(enemy);
            var player = (LayerMask)LayerMask.GetMask("Player");
            enemy.AddComponent<EnemyAnimation>();
            enemy.AddComponent<EnemyHealth>().maxHealth = 1;
            enemy.AddComponent<EnemyFlipper>();
            enemy.AddComponent<EnemyPlayerDetection>().Set("detectRadius", 6f).Set("playerLayer", player).Set("isFlying", true);
            enemy.AddComponent<EnemyFlyingPatrol>();
            enemy.AddComponent<FlyingEnemyChase>().Set("groundLayer", (LayerMask)LayerMask.GetMask("Ground"));
            enemy.AddComponent<FlyingEnemySuicideAttack>().Set("attackRange", 1.5f);
            enemy.AddComponent<FlyingEnemyAttackAnimation>().Set("attackRange", 3f).Set("playerLayer", player);
            var blast = enemy.Child("Explosion");
            var blastArea = blast.AddComponent<CircleCollider2D>();
            blastArea.radius = 2; blastArea.isTrigger = true; blastArea.enabled = false;
            var explodeAnim = blast.AddComponent<Animator>();
            explodeAnim.AddParameter("Explode", AnimatorControllerParameterType.Trigger);
            explodeAnim.AddState("None"); explodeAnim.AddState("Explode", 0.5f);
            explodeAnim.AddTransition(null, "Explode", "Explode");
            blast.AddComponent<EnemyExplodeOnDeath>().Set("explode", explodeAnim).Set("enemyLayer", (LayerMask)LayerMask.GetMask("Enemy"));
            Wiring.FillPlaceholders(enemy);
            return enemy;
        }

        /// <summary>
        /// The bomber starting at (4, 3) has to chase the player at 0 and die near it. The blast
        /// must then cost both the player and a three-health slime at x 3 two points each.
        /// </summary>
        [Fact]
        public void FlyingEnemyChasesBlowsItselfUpNearThePlayerAndTheBlastHurtsPlayerAndNearbyEnemies()
        {
            GameObject bomber = null, player = null; EnemyHealth neighbour = null;
            Scene(() =>
            {
                Scenes.Ground(); player = PlayerAt(0); bomber = FlyingBomber(4, 3);
                neighbour = Object.Instantiate(Level2EnemyPrefab("Slime", 3), new Vector3(3, 0.5f, 0), Quaternion.identity).GetComponent<EnemyHealth>();
            });
            var stats = player.GetComponent<PlayerStats>();
            Frames(3);
            Assert.True(bomber.GetComponent<FlyingEnemyChase>().enabled);
            var health = bomber.GetComponent<EnemyHealth>();
            // Waits up to 180 frames for the bomber's death, which has to happen within its
            // suicide attack range of 1.5 from the player.
            for (int i = 0; i < 180 && !health.IsDead; i++) Frames(1);
            Assert.True(health.IsDead);
            Assert.True(Vector2.Distance(bomber.transform.position, player.transform.position) <= 1.5f);
            var blast = bomber.transform.Find("Explosion").gameObject;
            Frames(1);
            // One frame after the death, the Explosion child's own animator must be in Explode.
            Assert.Equal("Explode", blast.GetComponent<Animator>().CurrentState);
            blast.GetComponent<Collider2D>().enabled = true; // the Explode clip turns the blast area on
            Seconds(0.5f);
            Assert.Equal(3, stats.currentHealth);
            Assert.Equal(1, neighbour.currentHealth);
            // DisableExplodeAnim ends the explosion and must deactivate the whole bomber, not just
            // the blast child.
            blast.SendMessage("DisableExplodeAnim");
            Assert.False(bomber.activeSelf);
            NoExceptions();
        }
        /// <summary>
        /// Makes a 0.3 kinematic trigger carrying Bullet. The template is named Spike, which is why
        /// the facts look for Spike(Clone) to find a fired shot.
        /// </summary>
        private static GameObject BulletPrefab()
        {
            var bullet = EngineLoop.Prefab("Spike");
            var box = bullet.AddComponent<BoxCollider2D>();
            box.size = new Vector2(0.3f, 0.3f); box.isTrigger = true;
            bullet.AddComponent<Rigidbody2D>().bodyType = RigidbodyType2D.Kinematic;
            bullet.AddComponent<Bullet>();
            return bullet;
        }

        /// <summary>
        /// The Gambler's animator lives on the Visual child, and EnemyAnimation is pointed at it
        /// explicitly. Its attack has to start on its own. The FireSpike event launches a spike
        /// that hits the player and disappears, and OnAttackFinished ends the attack.
        /// </summary>
        [Fact]
        public void GamblerStartsItsAttackAndItsAnimationEventFiresASpikeThatHurtsThePlayer()
        {
            GameObject gambler = null, player = null;
            Scene(() =>
            {
                Scenes.Ground(); player = PlayerAt(0);
                gambler = new GameObject("Gambler") { tag = "Enemy", layer = LayerMask.NameToLayer("Enemy") };
                gambler.transform.position = new Vector3(4, 0.5f, 0);
                gambler.AddComponent<BoxCollider2D>();
                var visual = gambler.Child("Visual");
                gambler.AddComponent<EnemyAnimation>().Set("animator", EnemyAnimator(visual));
                visual.AddComponent<EnemyGamblerAnimEvents>();
                gambler.AddComponent<EnemyHealth>();
                gambler.AddComponent<EnemyPlayerDetection>().Set("detectRadius", 6f).Set("playerLayer", (LayerMask)LayerMask.GetMask("Player"));
                // The fire point is offset 0.9 to the left, toward the player at 0, with the
                // gambler at 4.
                gambler.AddComponent<GamblerAttack>().Set("spikePrefab", BulletPrefab()).Set("firePoint", gambler.Child("FirePoint", new Vector3(-0.9f, 0.3f, 0)).transform);
                Wiring.FillPlaceholders(gambler);
            });
            Frames(2);
            Assert.True(gambler.GetComponent<GamblerAttack>().IsAttacking);
            Assert.Equal("Attack", gambler.GetComponentInChildren<Animator>().CurrentState);
            // SendMessage calls FireSpike synchronously, so the clone can be found on the next
            // line without a frame passing.
            gambler.transform.Find("Visual").SendMessage("FireSpike");
            Assert.NotNull(GameObject.Find("Spike(Clone)"));
            Seconds(0.5f);
            Assert.Equal(4, player.GetComponent<PlayerStats>().currentHealth);
            // Half a second later the spike must have hit the player and been removed from the
            // scene.
            Assert.Null(GameObject.Find("Spike(Clone)"));
            gambler.transform.Find("Visual").SendMessage("OnAttackFinished");
            Assert.False(gambler.GetComponent<GamblerAttack>().IsAttacking);
            NoExceptions();
        }

        /// <summary>
        /// Checks that a spawner limited to one living enemy brings the same dead instance back,
        /// alive and idle, at the spawn point's current position.
        /// </summary>
        [Fact]
        public void SpawnerRefillsFromItsPoolAtTheSpawnPointWhenAnEnemyDies()
        {
            Transform point = null; GameObject first = null;
            Scene(() =>
            {
                // The player waits at x -8, far from the spikes and the spawn point.
                Scenes.Ground(); PlayerAt(-8);
                point = new GameObject("SpawnPoint").transform;
                point.position = new Vector3(3, 0.5f, 0);
                var prefab = Level2EnemyPrefab("Slime", 1);
                // EnemyRespawnLevel2 and the death components go on the template, so every spawned
                // copy has them.
                prefab.AddComponent<Rigidbody2D>(); prefab.AddComponent<EnemyDeath>(); prefab.AddComponent<EnemyRespawnLevel2>();
                prefab.AddComponent<DeathAnimEvents>().Set("enemyRoot", prefab);
                // maxEnemiesAlive 1 with a single spawn point means only one slime exists at a
                // time.
                new GameObject("Spawner").AddComponent<EnemySpawner>().Set("enemyPrefab", prefab).Set("spawnPoints", new[] { point }).Set("maxEnemiesAlive", 1);
                // The spikes sit on the spawn point at x 3, so the one-health slime dies within
                // two frames of appearing.
                Zone("Spikes", 3, 1).gameObject.AddComponent<DamageZone>();
            });
            Frames(2);
            first = GameObject.Find("Slime(Clone)");
            Assert.True(first.GetComponent<EnemyHealth>().IsDead);
            Assert.Equal("Die", first.GetComponent<Animator>().CurrentState);
            Seconds(0.5f);
            // EnemyDied stands in for the death clip's end and must deactivate the slime before
            // the spawner refills.
            first.SendMessage("EnemyDied");
            Assert.False(first.activeSelf);
            // The spawn point is moved while the slime is inactive. Finding the revived slime at 6
            // shows the position is read at respawn time.
            point.position = new Vector3(6, 0.5f, 0);
            Seconds(1.1f);
            Assert.True(first.activeSelf);
            Assert.False(first.GetComponent<EnemyHealth>().IsDead);
            Assert.Equal("Idle", first.GetComponent<Animator>().CurrentState);
            Assert.Equal(6, first.transform.position.x, 2);
            // Only one EnemyHealth exists after the refill, so the spawner reused the pooled
            // object instead of instantiating a new one.
            Assert.Single(Object.FindObjectsByType<EnemyHealth>(FindObjectsSortMode.None));
            NoExceptions();
        }
        /// <summary>
        /// FlyingEnemyFolow uses public fields instead of Set. With the player inside lineOfSight
        /// 8, the shooter has to approach, hold at about shootingRange 3 and fire a shot that costs
        /// the player one point.
        /// </summary>
        [Fact]
        public void FlyingShooterClosesInAndItsBulletHurtsThePlayer()
        {
            GameObject shooter = null, player = null;
            Scene(() =>
            {
                Scenes.Ground(); player = PlayerAt(0);
                shooter = new GameObject("Shooter");
                shooter.transform.position = new Vector3(6, 2, 0);
                var follow = shooter.AddComponent<FlyingEnemyFolow>();
                follow.bullet = BulletPrefab(); follow.bulletParent = shooter.Child("Muzzle").transform;
                follow.lineOfSight = 8; follow.shootingRange = 3;
            });
            // Starting at x 6, the shooter must have moved at least half a unit toward the player
            // within 30 frames.
            Frames(30);
            Assert.True(shooter.transform.position.x < 5.5f);
            // Waits up to 120 frames for the first bullet. At that moment the shooter must be 2.9
            // to 3.1 from the player, which matches shootingRange 3.
            for (int i = 0; i < 120 && GameObject.Find("Spike(Clone)") == null; i++) Frames(1);
            Assert.InRange(Vector2.Distance(shooter.transform.position, player.transform.position), 2.9f, 3.1f);
            Seconds(0.5f);
            Assert.Equal(4, player.GetComponent<PlayerStats>().currentHealth);
            NoExceptions();
        }

        /// <summary>
        /// Walking into ChihuaFace costs one point and switches it to angrySprite, and it goes back
        /// to calmSprite after about two seconds. Standing on FragilePlatform makes it shift from
        /// its start and play crackSound.
        /// </summary>
        [Fact]
        public void ChihuaFaceBitesOnTouchAndFragilePlatformShakesUnderThePlayer()
        {
            GameObject player = null, platform = null; ChihuaFace face = null;
            Scene(() =>
            {
                Scenes.Ground(); player = PlayerAt(0);
                face = new GameObject("Chihua").AddComponent<ChihuaFace>();
                face.transform.position = new Vector3(-3, 0.5f, 0);
                face.gameObject.AddComponent<BoxCollider2D>();
                face.gameObject.AddComponent<SpriteRenderer>();
                // The face is given the player's PlayerStats directly, not a reference it finds
                // itself.
                face.Set("playerStatsInstance", player.GetComponent<PlayerStats>());
                Wiring.FillPlaceholders(face.gameObject);
                platform = new GameObject("Fragile") { layer = LayerMask.NameToLayer("Ground") };
                platform.transform.position = new Vector3(5, 1, 0);
                platform.AddComponent<BoxCollider2D>().size = new Vector2(2, 0.4f);
                platform.AddComponent<AudioSource>();
                platform.AddComponent<FragilePlatform>();
                Wiring.FillPlaceholders(platform);
            });
            // Forty frames of holding a carry the player from x 0 into the face at x -3.
            Hold("a", 40);
            Assert.Equal(4, player.GetComponent<PlayerStats>().currentHealth);
            Assert.Equal("angrySprite", face.GetComponent<SpriteRenderer>().sprite.name);
            Seconds(2.2f);
            Assert.Equal("calmSprite", face.GetComponent<SpriteRenderer>().sprite.name);

            // Drops the player from y 2.5 onto the platform centred at (5, 1), whose top is at
            // 1.2.
            player.transform.position = new Vector3(5, 2.5f, 0);
            Frames(30);
            // A resting y of 1.7 to 2.2 means the player is standing on the platform rather than
            // falling through it.
            Assert.InRange(player.transform.position.y, 1.7f, 2.2f);
            // Any change from the platform's starting position counts as the shake.
            Assert.NotEqual(new Vector3(5, 1, 0), platform.transform.position);
            Assert.Contains(platform.GetComponent<AudioSource>().played, c => c.name == "crackSound");
            NoExceptions();
        }
        /// <summary>
        /// A level-one enemy is given patrol points at 7 and -2 with a wall between it and 7. It
        /// must be stopped by the wall and then head for -2.
        /// </summary>
        [Fact]
        public void Level1EnemyPatrolsBetweenPointsAndTurnsAtAWall()
        {
            GameObject enemy = null;
            Scene(() =>
            {
                // The player is placed at -20, outside the AI's detection radius of 8, so only the
                // patrol moves the enemy.
                Scenes.Ground(); var player = PlayerAt(-20);
                // The wall is on the Ground layer, spanning x 4 to 5 and standing 2 tall.
                var wall = new GameObject("Wall") { layer = LayerMask.NameToLayer("Ground") };
                wall.transform.position = new Vector3(4.5f, 1, 0);
                wall.AddComponent<BoxCollider2D>().size = new Vector2(1, 2);
                enemy = Level1Enemy(2, player);
                // Point 7 comes first in the list and lies behind the wall, so the enemy sets off
                // right and can never reach it.
                var points = new[] { 7f, -2f }.Select(x => { var t = new GameObject("Point").transform; t.position = new Vector3(x, 0.5f, 0); return t; }).ToList();
                enemy.AddComponent<EnemyPatrolMovement>().Set("patrolPoints", points);
            });
            float maxX = 0;
            for (int i = 0; i < 150; i++) { Frames(1); maxX = Mathf.Max(maxX, enemy.transform.position.x); }
            // The enemy is 1 wide, so its centre stops near 3.5 against the wall face at 4. The
            // range 2.5 to 3.6 also requires it to have moved right from 2.
            Assert.InRange(maxX, 2.5f, 3.6f);
            // After 150 frames it must be heading for -2, left of its starting point.
            Assert.True(enemy.transform.position.x < 1f);
            Assert.False(enemy.GetComponent<SpriteRenderer>().flipX);
            NoExceptions();
        }

        /// <summary>
        /// A particle system placed at the player's position, with SludgeParticles on it, must cost
        /// the player one point within three frames of starting to play.
        /// </summary>
        [Fact]
        public void SludgeParticlesHurtThePlayerTheyTouch()
        {
            GameObject player = null; ParticleSystem sludge = null;
            Scene(() =>
            {
                Scenes.Ground(); player = PlayerAt(0);
                sludge = new GameObject("Sludge").AddComponent<ParticleSystem>();
                sludge.transform.position = new Vector3(0.2f, 0.8f, 0);
                sludge.gameObject.AddComponent<SludgeParticles>();
            });
            Seconds(0.5f);
            // Play is called only after the half-second wait. The damage is then expected within
            // three frames.
            sludge.Play();
            Frames(3);
            Assert.Equal(4, player.GetComponent<PlayerStats>().currentHealth);
            NoExceptions();
        }

        /// <summary>
        /// The Telmeza chaser must stay hidden until the Shapeless events reveal it, then run
        /// toward the exit at x 8 and hide again on the way there.
        /// </summary>
        [Fact]
        public void TelmezaChaserAppearsWithTheEnemiesRunsToTheExitAndHides()
        {
            GameObject events = null; EnemyChaseTelmeza chaser = null;
            Scene(() =>
            {
                Scenes.Ground(); PlayerAt(0);
                var exit = new GameObject("Exit").transform;
                exit.position = new Vector3(8, 1, 0);
                chaser = new GameObject("Chaser").AddComponent<EnemyChaseTelmeza>().Set("exitPoint", exit);
                chaser.transform.position = new Vector3(2, 1, 0);
                events = new GameObject("Shapeless");
                events.AddComponent<ShapelessAnimEventsLvl2>().Set("chasingEnemy", chaser);
            });
            Frames(1);
            // One frame after start, the chaser has already deactivated itself, before any event
            // has been sent.
            Assert.False(chaser.gameObject.activeSelf);
            // The two events are sent in the order the Shapeless animation would raise them.
            events.SendMessage("ReplaceSpiritsWithEnemies");
            events.SendMessage("StartChasingTelmeza");
            Frames(30);
            Assert.True(chaser.gameObject.activeSelf);
            // From x 2, the chaser must be 1.5 to 2.5 units along toward the exit after 30 frames.
            Assert.InRange(chaser.transform.position.x, 3.5f, 4.5f);
            Seconds(1.5f);
            // Within another 1.5 seconds it must have reached the exit and deactivated again.
            Assert.False(chaser.gameObject.activeSelf);
            NoExceptions();
        }

        /// <summary>
        /// A wave whose only SpawnData has no spawn point must spawn nothing, yet still let the
        /// arena finish and reopen its blocks.
        /// </summary>
        [Fact]
        public void ArenaWaveSpawnLeftWithoutASpawnPointIsSkippedAndTheArenaStillEnds()
        {
            GameObject blocks = null;
            Scene(() =>
            {
                Scenes.Ground(); PlayerAt(0);
                blocks = new GameObject("Blocks");
                // The SpawnData sets only its prefab, so spawnPoint stays null and delay keeps its
                // default.
                var wave = new WaveData { delayBeforeWave = 0.1f, spawns = new[] { new SpawnData { enemyPrefab = Level2EnemyPrefab("Slime", 1) } } };
                // This arena has no trigger reference, persistent object, loot or save manager, so
                // finishing has to work without them.
                var arena = new GameObject("Arena").AddComponent<ArenaController>().Set("waves", new[] { wave }).Set("blocks", blocks);
                Zone("ArenaTrigger", 0, 1).gameObject.AddComponent<ArenaTrigger>().Set("arenaController", arena);
            });
            Frames(3);
            Assert.True(blocks.activeSelf);
            // One second is enough for the 0.1 wave delay and for the arena to give up on the
            // skipped spawn and end.
            Seconds(1);
            Assert.False(blocks.activeSelf);
            Assert.Empty(Object.FindObjectsByType<EnemyHealth>(FindObjectsSortMode.None));
            NoExceptions();
        }
        /// <summary>
        /// If the player dies while an arena is running, the arena must reopen its blocks and
        /// remove the enemies it spawned.
        /// </summary>
        [Fact]
        public void ArenaResetsWhenThePlayerDiesInIt()
        {
            GameObject blocks = null, player = null;
            Scene(() =>
            {
                Scenes.Ground(); player = PlayerAt(0);
                blocks = new GameObject("Blocks");
                var point = new GameObject("SpawnPoint").transform;
                point.position = new Vector3(6, 0.5f, 0);
                var wave = new WaveData { delayBeforeWave = 0.1f, spawns = new[] { new SpawnData { spawnPoint = point, enemyPrefab = Level2EnemyPrefab("Slime", 1), delay = 0 } } };
                var arena = new GameObject("Arena").AddComponent<ArenaController>().Set("waves", new[] { wave }).Set("blocks", blocks)
                    .Set("playerStats", player.GetComponent<PlayerStats>());
                Zone("ArenaTrigger", 0, 1).gameObject.AddComponent<ArenaTrigger>().Set("arenaController", arena);
                // damageAmount 5 matches the player's starting health of 5, so one touch of the
                // spikes at x 3 kills the player.
                Zone("Spikes", 3, 1).gameObject.AddComponent<DamageZone>().damageAmount = 5;
            });
            Frames(20);
            Assert.True(blocks.activeSelf);
            Assert.Single(Object.FindObjectsByType<EnemyHealth>(FindObjectsSortMode.None));
            // Holding d for 40 frames walks the player from 0 into the spikes. The slime waits at
            // x 6, beyond them.
            Hold("d", 40);
            Assert.True(player.GetComponent<PlayerStats>().isDead);
            // One frame after the death, the arena must have reset.
            Frames(1);
            Assert.False(blocks.activeSelf);
            Assert.Empty(Object.FindObjectsByType<EnemyHealth>(FindObjectsSortMode.None));
            NoExceptions();
        }
    }
}
