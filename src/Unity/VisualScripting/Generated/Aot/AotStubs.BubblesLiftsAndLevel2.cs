/*
 * Keeps the UnityEngine.Object operator overloads, and the StaticFunctionInvoker generic instances
 * that match their signatures, in ahead-of-time builds that visual scripting relies on. Each stub
 * is a static, parameterless method marked [Preserve]. Its body evaluates one operator on null
 * locals, then builds an invoker of the same generic shape and calls two of its Invoke overloads.
 * The stubs share no state and need no call order, and their worth lies in the code they reference
 * rather than in any result. Stubs are grouped by a name prefix into implicit bool conversion,
 * equality and inequality; MossSpineJumpBehavior has only the two comparison stubs.
 */
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve stops Unity's managed code stripping from removing this method even though
        /// nothing in the file calls it, and that keeps the operator and invoker references in its
        /// body alive as well.
        /// </summary>
        [Preserve]
        public static void MossSpineJumpBehavior_op_Equality()
        {
            // Both operands are null because only the call to UnityEngine.Object's == has to
            // exist. The discard is needed because a bare `a == b;` is not a valid C# statement.
            // With both null the result is true, but nothing reads it.
            UnityEngine.Object a = null, b = null; var _ = a == b;
            // The generic arguments mirror the operator's signature, two UnityEngine.Object
            // operands and a bool result, so this exact StaticFunctionInvoker instance gets
            // compiled. The first Invoke passes a null target with the typed operands. The second
            // passes only the target, so overload resolution picks a different method.
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// This has the same shape as the equality stub above, and only the operator differs.
        /// Keeping the pair in step keeps both comparison operators covered.
        /// </summary>
        [Preserve]
        public static void MossSpineJumpBehavior_op_Inequality()
        {
            // With both operands null, != under UnityEngine.Object's comparison gives false. The
            // value is discarded anyway, because the reference to the operator is what counts.
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// The implicit-conversion stubs differ from the comparison ones in arity: they take one
        /// operand and return a bool.
        /// </summary>
        [Preserve]
        public static void MossSpine_op_Implicit()
        {
            // The cast binds to the implicit bool operator defined on UnityEngine.Object. For a
            // null `a` it yields false, which is never read.
            UnityEngine.Object a = null; var _ = (bool)a;
            // There are two type arguments here instead of three, matching the single-operand
            // conversion. That makes it a different generic instance from the comparison stubs, so
            // it needs its own stub.
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        /// <summary>
        /// The operand types are UnityEngine.Object throughout, so the method-name prefix is the
        /// only thing that sets this trio apart from the ones around it.
        /// </summary>
        [Preserve]
        public static void MossSpine_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void MossSpine_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// From here to the end, each prefix gets three stubs in the order implicit, equality,
        /// inequality. Keeping that order makes a missing member easy to spot.
        /// </summary>
        [Preserve]
        public static void DeathAnimEvents_op_Implicit()
        {
            // A null local is enough here. The cast only has to be compiled, and no code in this
            // file runs the stub, so no live object is needed.
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void DeathAnimEvents_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void DeathAnimEvents_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// A new prefix needs its own trio written out like this one. The file has no loop or
        /// helper that produces stubs.
        /// </summary>
        [Preserve]
        public static void ChaseZone_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        /// <summary>
        /// The equality stubs compile UnityEngine.Object's == rather than plain reference equality.
        /// The declared operand types, not the method name, decide which operator binds.
        /// </summary>
        [Preserve]
        public static void ChaseZone_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void ChaseZone_op_Inequality()
        {
            // Inequality is a separate operator method, so covering == does not cover !=. Each one
            // needs its own reference.
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// These stubs take no parameters and return nothing. Their only effect at build time is
        /// the set of methods and generic instances they reference.
        /// </summary>
        [Preserve]
        public static void FleeingItem_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void FleeingItem_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            // Passing null for both typed arguments compiles because UnityEngine.Object is a
            // reference type. A value-type signature would need default values instead.
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void FleeingItem_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// The Bubble, BubbleBouncer, BubbleGlowPulse and BubbleSpawner trios are independent of
        /// one another. They share no fields, and each references the same operators separately.
        /// </summary>
        [Preserve]
        public static void Bubble_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void Bubble_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            // The typed Invoke receives the operands as UnityEngine.Object, matching the first two
            // type arguments, and the bool type argument matches what == returns.
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void Bubble_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void BubbleBouncer_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            // The invoker's type arguments must agree with the conversion: UnityEngine.Object in
            // and bool out. Changing either would name a different generic instance than the one
            // graphs use for this conversion.
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void BubbleBouncer_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void BubbleBouncer_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void BubbleGlowPulse_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void BubbleGlowPulse_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void BubbleGlowPulse_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// This trio repeats the body text of the Bubble trio unchanged. Only the prefix in the
        /// method names differs.
        /// </summary>
        [Preserve]
        public static void BubbleSpawner_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void BubbleSpawner_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void BubbleSpawner_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// The null-constructed invoker on the next lines is only built and invoked so its type
        /// gets referenced. No method or target is ever supplied to it here.
        /// </summary>
        [Preserve]
        public static void TriggerArea_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void TriggerArea_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void TriggerArea_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// MovingLiftPlatform and MovingPlatform have separate stubs even though their bodies match
        /// character for character.
        /// </summary>
        [Preserve]
        public static void MovingLiftPlatform_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void MovingLiftPlatform_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void MovingLiftPlatform_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// LockedDoor follows the same three-stub pattern. Removing any one of the three would drop
        /// that operator's reference from this group.
        /// </summary>
        [Preserve]
        public static void LockedDoor_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void LockedDoor_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void LockedDoor_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void MovingPlatform_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void MovingPlatform_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void MovingPlatform_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// The SwitchCameraController trio sits among the other prefixed trios with nothing linking
        /// them. The position of a trio in the file has no effect.
        /// </summary>
        [Preserve]
        public static void SwitchCameraController_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void SwitchCameraController_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void SwitchCameraController_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// Level2Manager, LiftArriveLevel2 and LiftReturnLevel1 are three separate trios with
        /// identical bodies. The digits are part of the names as written.
        /// </summary>
        [Preserve]
        public static void Level2Manager_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void Level2Manager_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void Level2Manager_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void LiftArriveLevel2_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            // As in every implicit stub, this invoker is created with a null argument and used
            // straight away. The two Invoke calls differ only in whether the operand is passed.
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void LiftArriveLevel2_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void LiftArriveLevel2_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void LiftReturnLevel1_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void LiftReturnLevel1_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void LiftReturnLevel1_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// TelmezaEventController and TelmezaTrigger each get a full trio. Nothing in one stub
        /// depends on the other.
        /// </summary>
        [Preserve]
        public static void TelmezaEventController_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void TelmezaEventController_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void TelmezaEventController_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void TelmezaTrigger_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void TelmezaTrigger_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void TelmezaTrigger_op_Inequality()
        {
            UnityEngine.Object a = null, b = null; var _ = a != b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        /// <summary>
        /// This last trio follows the same pattern. Its Lvl2 suffix is part of the name as it
        /// stands.
        /// </summary>
        [Preserve]
        public static void ShapelessAnimEventsLvl2_op_Implicit()
        {
            UnityEngine.Object a = null; var _ = (bool)a;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void ShapelessAnimEventsLvl2_op_Equality()
        {
            UnityEngine.Object a = null, b = null; var _ = a == b;
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
        [Preserve]
        public static void ShapelessAnimEventsLvl2_op_Inequality()
        {
            // The discard keeps the != expression legal as a statement. For null operands the
            // value would be false, and it is never used.
            UnityEngine.Object a = null, b = null; var _ = a != b;
            // The second Invoke passes only the null target, so it binds to an overload that takes
            // no operands. Both overloads must exist on this generic instance for the stub to
            // compile.
            var __invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); __invoker0.Invoke(null, a, b); __invoker0.Invoke(null);
        }
    }
}
