/*
 * Keeps a fixed set of UnityEngine.Object operator references in ahead-of-time builds. Each static
 * method is marked with Unity's Preserve attribute so that managed code stripping leaves it in
 * place. Each one applies the bool conversion, == or != to null UnityEngine.Object values, then
 * names the matching StaticFunctionInvoker instantiation and calls its Invoke forms. The methods
 * come in threes (conversion, equality, inequality) under names that mention other types, yet
 * every body touches only UnityEngine.Object, so the three bodies repeat unchanged for each name.
 * Nothing here calls these methods and they share no state; all their results are discarded.
 */
namespace Unity.VisualScripting.Generated.Aot {
    public partial class AotStubs {
        /// <summary>
        /// Preserve stops managed code stripping from removing this method even though nothing here
        /// calls it, so the members its body references stay in the build too.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_Examples_VertexShakeA_op_Implicit() {
            // default of a reference type is null, so a is a null UnityEngine.Object and no
            // instance is ever created.
            var a = default(UnityEngine.Object);
            // The explicit cast goes through UnityEngine.Object's implicit bool operator, which
            // yields false for this null reference; the discard keeps the call but ignores its
            // value.
            _ = (bool)a;
            // Names StaticFunctionInvoker<UnityEngine.Object, bool>, whose one UnityEngine.Object
            // argument and bool result match the conversion above; default passes the default
            // value of the constructor's parameter.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // Calls Invoke with null as the target plus the typed argument, which fits an operator
            // that has no instance.
            invoker.Invoke(null, a);
            // A second Invoke with only the target argument, so this form of the call is
            // referenced as well.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Same scheme for ==: two null UnityEngine.Object values and an invoker typed for two
        /// UnityEngine.Object arguments and a bool result.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_Examples_VertexShakeA_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // UnityEngine.Object's == operator compares two nulls here, so the expression is true,
            // and the value is dropped.
            _ = a == b;
            // Two UnityEngine.Object type arguments plus bool form a different instantiation from
            // the conversion's single-argument one, so it is named separately.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // Passes both operands after the null target, mirroring the two-operand shape of ==.
            invoker.Invoke(null, a, b);
            // The target-only Invoke is referenced again, this time on the two-argument
            // instantiation.
            invoker.Invoke(null);
        }

        /// <summary>
        /// != gets its own method even though it shares its invoker type with ==, because the
        /// operator is a separate member of UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_Examples_VertexShakeA_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // For two nulls != yields false, the inverse of the true from the equality stub above.
            _ = a != b;
            // Same StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>
            // instantiation as the equality stub, named again here.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Body matches the VertexShakeA conversion stub line for line; only the method name
        /// differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_Examples_VertexShakeB_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the VertexShakeB name; the operands are still plain null
        /// UnityEngine.Object values.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_Examples_VertexShakeB_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality counterpart for the VertexShakeB name, with the same two-argument invoker as
        /// the == stub beside it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_Examples_VertexShakeB_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the VertexZoom name; the cast of the null value yields false and is
        /// discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_Examples_VertexZoom_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// == on two nulls (true) plus the two-argument invoker, under the VertexZoom name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_Examples_VertexZoom_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// != on two nulls (false) plus the same invoker type, completing the VertexZoom trio.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_Examples_VertexZoom_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// WarpTextExample conversion stub; the invoker again takes one UnityEngine.Object and
        /// returns bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_Examples_WarpTextExample_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// WarpTextExample equality stub, identical in body to every other == stub in this class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_Examples_WarpTextExample_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// WarpTextExample inequality stub; nothing in the body depends on the name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_Examples_WarpTextExample_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the IxroVik_SoundManager_PlaySoundEnter name; despite the name,
        /// only UnityEngine.Object's bool operator is used.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_PlaySoundEnter_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for PlaySoundEnter; both operands are null, so a == b is true and unused.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_PlaySoundEnter_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for PlaySoundEnter; a != b is false for the two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_PlaySoundEnter_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PlaySoundExit conversion stub, the same body as PlaySoundEnter's.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_PlaySoundExit_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PlaySoundExit equality stub; the invoker is built with default and called with a null
        /// target, as in every stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_PlaySoundExit_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PlaySoundExit inequality stub, completing its trio of operator references.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_PlaySoundExit_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the IxroVik_SoundManager_SoundManager name, again referencing only
        /// UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_SoundManager_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the SoundManager name, with the usual two null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_SoundManager_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the SoundManager name; the invoker type matches the == stub's.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_SoundManager_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SoundsSO conversion stub; casting the null value gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_SoundsSO_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SoundsSO equality stub; two-operand Invoke and target-only Invoke follow the comparison
        /// as elsewhere.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_SoundsSO_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SoundsSO inequality stub, unchanged from the other != bodies.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_SoundsSO_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SoundsSOEditor conversion stub; the one-argument invoker instantiation is named once
        /// more.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_SoundsSOEditor_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SoundsSOEditor equality stub with its null operands and two-argument invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_SoundsSOEditor_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SoundsSOEditor inequality stub, the last of the IxroVik_SoundManager names.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IxroVik_SoundManager_SoundsSOEditor_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for Level2_Enemies_EnemyGamblerAnimEvents; the body is the same
        /// null-to-bool cast and one-argument invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyGamblerAnimEvents_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for EnemyGamblerAnimEvents; a == b on nulls evaluates to true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyGamblerAnimEvents_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for EnemyGamblerAnimEvents; a != b on nulls evaluates to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyGamblerAnimEvents_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GamblerAttack conversion stub, matching the EnemyGamblerAnimEvents one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_GamblerAttack_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GamblerAttack equality stub; every result, including the Invoke return values, is
        /// ignored.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_GamblerAttack_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GamblerAttack inequality stub with the shared two-argument invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_GamblerAttack_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GamblerSpike conversion stub; only UnityEngine.Object's bool operator is exercised.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_GamblerSpike_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GamblerSpike equality stub, with null operands as throughout.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_GamblerSpike_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GamblerSpike inequality stub closing that trio.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_GamblerSpike_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemySpawner conversion stub; the invoker is created with default just as in the other
        /// stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemySpawner_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemySpawner equality stub using the same two-argument invoker as all == stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemySpawner_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemySpawner inequality stub; its body does not differ from any other != stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemySpawner_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyAnimation conversion stub with the single-argument bool invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyAnimation_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyAnimation equality stub; two nulls compare equal under UnityEngine.Object's ==.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyAnimation_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyAnimation inequality stub; the same two nulls make != false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyAnimation_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyAttackHitbox conversion stub, once more casting a null UnityEngine.Object to bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyAttackHitbox_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyAttackHitbox equality stub, followed by both Invoke forms.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyAttackHitbox_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyAttackHitbox inequality stub with the same invoker instantiation as its == sibling.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyAttackHitbox_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyChasePlayer conversion stub; Preserve keeps it through stripping like the rest.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyChasePlayer_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyChasePlayer equality stub; the comparison value is discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyChasePlayer_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyChasePlayer inequality stub completing that name's three operators.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyChasePlayer_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyContactDamage conversion stub, a body identical to the first stub in the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyContactDamage_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyContactDamage equality stub with two null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyContactDamage_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyContactDamage inequality stub; the two-argument invoker is named again.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyContactDamage_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyDamageFlash conversion stub; false from the cast is thrown away.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyDamageFlash_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyDamageFlash equality stub, unchanged from the other == bodies.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyDamageFlash_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyDamageFlash inequality stub with a null target and both operands passed to Invoke.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyDamageFlash_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyDeath conversion stub, the start of the final trio.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyDeath_op_Implicit() {
            var a = default(UnityEngine.Object);
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyDeath equality stub; a == b is true for the two nulls and unused.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyDeath_op_Equality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// EnemyDeath inequality stub, the last method in the class; it references != and the
        /// two-argument invoker one final time.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Level2_Enemies_EnemyDeath_op_Inequality() {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    }
}
