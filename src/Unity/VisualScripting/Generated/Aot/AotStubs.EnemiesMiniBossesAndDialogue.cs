/*
 * Exercises the equality, inequality and bool-conversion operators of UnityEngine.Object under a
 * series of per-type stub names, so that an ahead-of-time build keeps code for them. Each stub
 * pairs a direct operator use on default (null) references with a StaticFunctionInvoker whose
 * generic arguments match that operator's signature, then calls two Invoke forms on it. [Preserve]
 * keeps Unity's managed code stripping from removing the stubs and, through them, the generic
 * instantiations they reference. The stubs share no state, need no call order and return nothing.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Despite its name, the body touches only UnityEngine.Object's == operator and no member
        /// of a FlyingEnemyBehavior type; with both operands null, a == b evaluates to true.
        /// </summary>
        [Preserve]
        public static void FlyingEnemyBehavior_op_Equality()
        {
            // default for a reference type is null, so the stub needs no scene object or asset to
            // be built.
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // The result goes to a discard; the expression is there so the operator call appears
            // in the built code, not for its value.
            _ = a == b;

            // Type arguments read as the two operand types followed by the return type, the shape
            // of op_Equality(Object, Object) returning bool; the constructor receives null.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The null target fits a static operator, which has no instance; this call binds the
            // Invoke form taking a target and two arguments.
            invoker.Invoke(null, a, b);
            // A call with a target and no arguments references a second Invoke entry point of the
            // same closed generic type, so it is kept alongside the two-argument one.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Mirror of the equality stub: with two null references a != b yields false, the negation
        /// of the == result.
        /// </summary>
        [Preserve]
        public static void FlyingEnemyBehavior_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            // Same closed generic type as in the equality stub, because != shares the (Object,
            // Object) to bool shape.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Covers the bool conversion of UnityEngine.Object, which is true only for a reference to
        /// an object that is neither null nor destroyed; a is null here, so (bool)a is false.
        /// </summary>
        [Preserve]
        public static void CoinScatter_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            // One operand type plus a bool result, so the two-parameter StaticFunctionInvoker is
            // used instead of the three-parameter form of the comparison stubs.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Single-argument Invoke form, matching the conversion's one operand.
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// For UnityEngine.Object, == also reports a destroyed object as equal to null, unlike a
        /// plain reference comparison; this stub keeps that operator.
        /// </summary>
        [Preserve]
        public static void CoinScatter_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Because != negates ==, comparing a destroyed object with null through this operator
        /// gives false.
        /// </summary>
        [Preserve]
        public static void CoinScatter_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The body matches CoinScatter_op_Implicit line for line; only the method name differs.
        /// </summary>
        [Preserve]
        public static void EnemyCoinSpawner_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Trace: a and b are both null, so == returns true and the discard drops it; no field is
        /// read or written.
        /// </summary>
        [Preserve]
        public static void EnemyCoinSpawner_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Trace: both operands are null, so != returns false, which is discarded.
        /// </summary>
        [Preserve]
        public static void EnemyCoinSpawner_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The cast is written explicitly but resolves to the implicit conversion operator, since
        /// C# allows an explicit cast wherever an implicit conversion exists.
        /// </summary>
        [Preserve]
        public static void EnemyGhostAnimBehavior_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The operands are typed as UnityEngine.Object, so the base class operator is bound
        /// regardless of which derived type the stub name refers to.
        /// </summary>
        [Preserve]
        public static void EnemyGhostAnimBehavior_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Keeps op_Inequality through both a direct use and an invoker instantiation, the two-part
        /// pattern every comparison stub in this class follows.
        /// </summary>
        [Preserve]
        public static void EnemyGhostAnimBehavior_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// If a referred to a destroyed object rather than null, the conversion would still give
        /// false; only a live object gives true.
        /// </summary>
        [Preserve]
        public static void EnemyGhostBehavior_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub with the standard body: direct ==, then the invoker with two arguments and
        /// with none.
        /// </summary>
        [Preserve]
        public static void EnemyGhostBehavior_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; compared with the equality stub just above it, only the operator
        /// differs.
        /// </summary>
        [Preserve]
        public static void EnemyGhostBehavior_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The name is used as it stands; the body is the standard conversion stub and never refers
        /// to a type of that name.
        /// </summary>
        [Preserve]
        public static void EnemyAnimationBehabior_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Trace: null == null is true for UnityEngine.Object as for any reference pair, so the
        /// discarded value is true.
        /// </summary>
        [Preserve]
        public static void EnemyAnimationBehabior_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The invoker here is the same closed type as in the equality stub above, so both stubs
        /// reference one instantiation.
        /// </summary>
        [Preserve]
        public static void EnemyAnimationBehabior_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; the invoker is typed with the Object operand first and the bool result
        /// last.
        /// </summary>
        [Preserve]
        public static void EnemyBehaviorTry2_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Both locals start as null; nothing assigns them before the comparison.
        /// </summary>
        [Preserve]
        public static void EnemyBehaviorTry2_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; all three statements in its body mirror the equality version.
        /// </summary>
        [Preserve]
        public static void EnemyBehaviorTry2_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// From here on locals are declared with var and default(UnityEngine.Object); the inferred
        /// type and the null value match the explicit declarations above.
        /// </summary>
        [Preserve]
        public static void EnemyGroundChecker_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            // var infers StaticFunctionInvoker<UnityEngine.Object, bool>, the same closed type the
            // earlier conversion stubs create.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void EnemyGroundChecker_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // The parentheses around the comparison change nothing; the bound operator and the
            // result match the unparenthesized form used earlier.
            _ = (a == b);

            // var infers the three-parameter invoker type, matching the explicit declarations in
            // the earlier comparison stubs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void EnemyGroundChecker_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Trace: null != null is false.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; a null argument drives the conversion down its false path.
        /// </summary>
        [Preserve]
        public static void EnemyPatrolMovement_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void EnemyPatrolMovement_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Equality stub in the var-based style; bound operator and invoker type match the
            // explicit style.
            _ = (a == b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void EnemyPatrolMovement_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Inequality stub; one call form per operand count is referenced on the invoker.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Only the direct cast and the two invoker calls appear; there is no branch on the
        /// converted value.
        /// </summary>
        [Preserve]
        public static void ShootingEnemy_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void ShootingEnemy_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Discarded comparison of two nulls, giving true.
            _ = (a == b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void ShootingEnemy_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Discarded comparison of two nulls, giving false.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under a mini-boss name; its body is independent of any such type.
        /// </summary>
        [Preserve]
        public static void MiniBossBehavior_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void MiniBossBehavior_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Trace: both operands null, == returns true.
            _ = (a == b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void MiniBossBehavior_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Trace: both operands null, != returns false.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; the invoker reuses the UnityEngine.Object to bool instantiation already
        /// referenced many times above.
        /// </summary>
        [Preserve]
        public static void BlockAnimTrigger_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void BlockAnimTrigger_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Same equality body as every comparison stub in this class.
            _ = (a == b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void BlockAnimTrigger_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Same inequality body; no field or parameter is involved.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for another per-type name; the invoker is built and called, and neither
        /// value is kept.
        /// </summary>
        [Preserve]
        public static void MiniBossAnimBehavior_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void MiniBossAnimBehavior_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Equality on two locals that stay null throughout the method.
            _ = (a == b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void MiniBossAnimBehavior_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Inequality on the same two null locals, giving false.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; (bool)a is false because a is never assigned.
        /// </summary>
        [Preserve]
        public static void MiniBossEffects_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void MiniBossEffects_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // The operator bound is UnityEngine.Object's ==, not reference equality from
            // System.Object.
            _ = (a == b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void MiniBossEffects_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // != bound from UnityEngine.Object as well, kept consistent with the == in the
            // previous stub.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; its invoker call with no arguments comes after the one-argument call,
        /// as in every conversion stub here.
        /// </summary>
        [Preserve]
        public static void MiniBossTrigger_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void MiniBossTrigger_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Equality on default values; a null on either side is handled by the operator itself.
            _ = (a == b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void MiniBossTrigger_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Inequality on default values, the negation of the previous stub's result.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub named for an NPC type; the body touches only UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void NPC_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void NPC_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Trace: == on two nulls returns true and is discarded.
            _ = (a == b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void NPC_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Trace: != on two nulls returns false and is discarded.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; same three-step body as the other conversion stubs.
        /// </summary>
        [Preserve]
        public static void NPCDialogue_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void NPCDialogue_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Equality stub; its invoker type arguments follow the pattern of two operands then
            // bool.
            _ = (a == b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void NPCDialogue_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Inequality stub for the same name, mirroring the equality stub above.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; nothing here depends on the DialogTrigger name.
        /// </summary>
        [Preserve]
        public static void DialogTrigger_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void DialogTrigger_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Equality stub; the discard is the only consumer of the comparison.
            _ = (a == b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void DialogTrigger_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Inequality stub; the discard is the only consumer of the comparison.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; a null operand makes the conversion return false.
        /// </summary>
        [Preserve]
        public static void DialogueCompanions_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void DialogueCompanions_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Equality on two nulls, true.
            _ = (a == b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void DialogueCompanions_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Inequality on two nulls, false.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Last conversion stub in this class; its body matches all the others.
        /// </summary>
        [Preserve]
        public static void DialogueManager_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            _ = (bool)a;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void DialogueManager_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Equality stub; the direct use and both invoker calls follow the same order as
            // everywhere above.
            _ = (a == b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void DialogueManager_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Final inequality stub: a != b on two nulls is false, then the invoker is called with
            // two arguments and with none.
            _ = (a != b);

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    }
}
