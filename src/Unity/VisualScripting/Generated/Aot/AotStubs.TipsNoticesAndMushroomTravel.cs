/*
 * Keeps UnityEngine.Object's implicit bool conversion, its == and != operators, and matching
 * StaticFunctionInvoker instantiations referenced from static methods marked with Unity's Preserve
 * attribute, so managed code stripping leaves them in a build. Every method follows one shape: it
 * declares null UnityEngine.Object locals, applies a single operator, then builds a
 * StaticFunctionInvoker whose type arguments match that operator's signature and calls its Invoke
 * twice, once with the operands and once with the target alone. The methods share no state and
 * none calls another, so no call order applies. Whatever type name begins a method's name, the
 * operands are always UnityEngine.Object, so each method reaches the base class's operators and
 * not a member of a type by that name.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Unity's Preserve attribute stops managed code stripping from removing this method, so
        /// the operator and generic invoker type named in its body stay referenced in a stripped
        /// build.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LevelBossRespawnManager_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // With both operands null, UnityEngine.Object's != gives false; the result is stored
            // in a local because a bare comparison is not a valid C# statement.
            var isNotEqual = prevReference != reference;
            // The type arguments mirror the operator's signature: two UnityEngine.Object
            // parameters and a System.Boolean result.
            var prevInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // The leading null sits in the target position, followed by the two operands in
            // left-then-right order.
            prevInvoker1.Invoke(null, prevReference, reference);
            // The same invoker is called again with the target alone, a second argument shape for
            // the one instantiation.
            prevInvoker1.Invoke(null);
        }
        /// <summary>
        /// Despite the name prefix, the operand below is UnityEngine.Object, so this method reaches
        /// the base class's conversion and no member of a type with that name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Friends_appear_events_op_Implicit()
        {
            UnityEngine.Object reference = null;
            // Assigning an Object to a bool runs UnityEngine.Object's implicit bool operator, not
            // a plain null check; for a null reference it yields false.
            bool exists = reference;
            // One Object parameter and a Boolean result, the shape of the implicit conversion; the
            // equality and inequality methods use three type arguments instead.
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The target slot is null, then the single operand is the only further argument.
            invoker2.Invoke(null, reference);
            invoker2.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Friends_appear_events_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Object's == on two null references yields true, so isEqual ends up true in this
            // trace.
            var isEqual = prevReference == reference;
            // Same three type arguments as the inequality methods, since == and != share the
            // operand and result types.
            var prevInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Target null, then both operands in the order the comparison used them.
            prevInvoker3.Invoke(null, prevReference, reference);
            prevInvoker3.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Friends_appear_events_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Object's != is the negation of its ==, so with the same null operands this gives
            // false where the equality method above gives true.
            var isNotEqual = prevReference != reference;
            var prevInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker4.Invoke(null, prevReference, reference);
            prevInvoker4.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LiftToLevel2_op_Implicit()
        {
            UnityEngine.Object reference = null;
            // The implicit conversion returns true only for an Object that still exists and has
            // not been destroyed; null gives false here.
            bool exists = reference;
            // A fresh invoker is built on each call and dropped at return; no method stores it or
            // shares it with another.
            var invoker5 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker5.Invoke(null, reference);
            invoker5.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LiftToLevel2_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // UnityEngine.Object overloads ==, so a destroyed object also compares equal to null;
            // these methods only ever feed true nulls.
            var isEqual = prevReference == reference;
            var prevInvoker6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Null goes in the target position; a static operator has no instance to supply.
            prevInvoker6.Invoke(null, prevReference, reference);
            prevInvoker6.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LiftToLevel2_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Both locals start null and are never reassigned, so the comparison runs on no live
            // object.
            var isNotEqual = prevReference != reference;
            // The invoker's type arguments are written out separately from the operator above; if
            // the operand type changes, they have to change with it to keep the signatures
            // matching.
            var prevInvoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker7.Invoke(null, prevReference, reference);
            prevInvoker7.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PauseMenu_op_Implicit()
        {
            UnityEngine.Object reference = null;
            // The declared bool type of exists is what forces the conversion; with var the local
            // would stay an Object and no operator would run.
            bool exists = reference;
            var invoker8 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker8.Invoke(null, reference);
            invoker8.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PauseMenu_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isEqual = prevReference == reference;
            var prevInvoker9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Argument order matches the invoker's first and second type parameters:
            // prevReference, then reference.
            prevInvoker9.Invoke(null, prevReference, reference);
            prevInvoker9.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PauseMenu_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Trace: null != null gives false, the same as plain reference inequality for two
            // nulls.
            var isNotEqual = prevReference != reference;
            var prevInvoker10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker10.Invoke(null, prevReference, reference);
            prevInvoker10.Invoke(null);
        }
        /// <summary>
        /// Each method is public, static and parameterless, so a caller can run it without setup or
        /// any call order.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlayerRespawn_op_Implicit()
        {
            UnityEngine.Object reference = null;
            bool exists = reference;
            var invoker11 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker11.Invoke(null, reference);
            invoker11.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PlayerRespawn_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Because UnityEngine.Object defines ==, this line compiles to a call of that
            // operator, not a built-in reference comparison.
            var isEqual = prevReference == reference;
            var prevInvoker12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker12.Invoke(null, prevReference, reference);
            prevInvoker12.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PlayerRespawn_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isNotEqual = prevReference != reference;
            var prevInvoker13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker13.Invoke(null, prevReference, reference);
            // Whatever this target-only call returns is discarded, as is the result of the call
            // above.
            prevInvoker13.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void RoomTeleport_op_Implicit()
        {
            UnityEngine.Object reference = null;
            bool exists = reference;
            var invoker14 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // Null target plus the one operand, the argument shape of the single-parameter
            // conversion.
            invoker14.Invoke(null, reference);
            invoker14.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void RoomTeleport_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // If either local held a live object while the other stayed null, == would return
            // false; with both null, as written, it is true.
            var isEqual = prevReference == reference;
            var prevInvoker15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker15.Invoke(null, prevReference, reference);
            prevInvoker15.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void RoomTeleport_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // With one live object and one null this would be true; with both null, as written, it
            // is false.
            var isNotEqual = prevReference != reference;
            var prevInvoker16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker16.Invoke(null, prevReference, reference);
            prevInvoker16.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InteractionTrigger_op_Implicit()
        {
            UnityEngine.Object reference = null;
            // Trace: reference is null, the operator returns false, and exists holds false until
            // the method returns.
            bool exists = reference;
            var invoker17 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker17.Invoke(null, reference);
            invoker17.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InteractionTrigger_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isEqual = prevReference == reference;
            // This instantiation is the same one used in every other equality and inequality
            // method here; only the surrounding method differs.
            var prevInvoker18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker18.Invoke(null, prevReference, reference);
            prevInvoker18.Invoke(null);
        }
        /// <summary>
        /// Like every method here, this one returns void, so any operator result it produces is
        /// dropped at return.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void InteractionTrigger_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isNotEqual = prevReference != reference;
            var prevInvoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker19.Invoke(null, prevReference, reference);
            prevInvoker19.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LearningSystem_op_Implicit()
        {
            UnityEngine.Object reference = null;
            bool exists = reference;
            var invoker20 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // Target null, then the single operand whose existence the conversion would test.
            invoker20.Invoke(null, reference);
            invoker20.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LearningSystem_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Swapping prevReference and reference leaves the result unchanged, since == on two
            // nulls is true either way.
            var isEqual = prevReference == reference;
            var prevInvoker21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker21.Invoke(null, prevReference, reference);
            prevInvoker21.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void LearningSystem_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isNotEqual = prevReference != reference;
            // Two Object parameters then Boolean; the last type argument is the result, as in the
            // two-argument form of the conversion methods.
            var prevInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker22.Invoke(null, prevReference, reference);
            prevInvoker22.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TipsTrigger_op_Implicit()
        {
            UnityEngine.Object reference = null;
            bool exists = reference;
            // Two type arguments only: the conversion takes one Object and yields a Boolean.
            var invoker23 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker23.Invoke(null, reference);
            invoker23.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TipsTrigger_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Null equals null under Object's operator, so this evaluates to true.
            var isEqual = prevReference == reference;
            var prevInvoker24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker24.Invoke(null, prevReference, reference);
            prevInvoker24.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TipsTrigger_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isNotEqual = prevReference != reference;
            var prevInvoker25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker25.Invoke(null, prevReference, reference);
            // A call with no operands after the target, unlike the three-argument call just above.
            prevInvoker25.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MessageInteractable_op_Implicit()
        {
            UnityEngine.Object reference = null;
            bool exists = reference;
            var invoker26 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The operand travels as the second argument, after the null target.
            invoker26.Invoke(null, reference);
            invoker26.Invoke(null);
        }
        /// <summary>
        /// Preserve is attached per method and not to the class, so each method carries its own
        /// attribute.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MessageInteractable_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isEqual = prevReference == reference;
            var prevInvoker27 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker27.Invoke(null, prevReference, reference);
            prevInvoker27.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MessageInteractable_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Evaluates false here: neither operand refers to a live object, so they count as
            // equal.
            var isNotEqual = prevReference != reference;
            var prevInvoker28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker28.Invoke(null, prevReference, reference);
            prevInvoker28.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void NoticeManager_op_Implicit()
        {
            UnityEngine.Object reference = null;
            // Result false: the conversion reports whether reference points at an existing object,
            // and null does not.
            bool exists = reference;
            var invoker29 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker29.Invoke(null, reference);
            invoker29.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void NoticeManager_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isEqual = prevReference == reference;
            // Nothing from the comparison is passed on; the invoker receives the same null locals,
            // not isEqual.
            var prevInvoker30 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker30.Invoke(null, prevReference, reference);
            prevInvoker30.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void NoticeManager_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // prevReference is the left operand and reference the right; for != the order does not
            // change the result.
            var isNotEqual = prevReference != reference;
            var prevInvoker31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker31.Invoke(null, prevReference, reference);
            prevInvoker31.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void NoticeTrigger_op_Implicit()
        {
            UnityEngine.Object reference = null;
            bool exists = reference;
            var invoker32 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // One operand after the target, matching the invoker's single parameter type.
            invoker32.Invoke(null, reference);
            invoker32.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void NoticeTrigger_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // True for this pair of nulls, the same outcome every equality method here produces.
            var isEqual = prevReference == reference;
            var prevInvoker33 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker33.Invoke(null, prevReference, reference);
            prevInvoker33.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void NoticeTrigger_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isNotEqual = prevReference != reference;
            var prevInvoker34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker34.Invoke(null, prevReference, reference);
            // Target-only invocation; the comparison result reaches neither call.
            prevInvoker34.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void BossDeathEvent_op_Implicit()
        {
            UnityEngine.Object reference = null;
            // The implicit conversion runs here; a destroyed object would also give false, not
            // only null.
            bool exists = reference;
            var invoker35 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker35.Invoke(null, reference);
            invoker35.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void BossDeathEvent_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Both sides are null, so the overloaded == reports true.
            var isEqual = prevReference == reference;
            var prevInvoker36 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker36.Invoke(null, prevReference, reference);
            prevInvoker36.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void BossDeathEvent_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isNotEqual = prevReference != reference;
            var prevInvoker37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // The invoker gets both null operands after a null target, in declaration order.
            prevInvoker37.Invoke(null, prevReference, reference);
            prevInvoker37.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void GriboEventLvl1_op_Implicit()
        {
            UnityEngine.Object reference = null;
            // Trace for this method: null converts to false.
            bool exists = reference;
            var invoker38 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker38.Invoke(null, reference);
            invoker38.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void GriboEventLvl1_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // isEqual is true, because Object's equality counts two null references as the same.
            var isEqual = prevReference == reference;
            var prevInvoker39 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker39.Invoke(null, prevReference, reference);
            prevInvoker39.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void GriboEventLvl1_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // isNotEqual is false for the same reason the equality method above gives true.
            var isNotEqual = prevReference != reference;
            var prevInvoker40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker40.Invoke(null, prevReference, reference);
            prevInvoker40.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MushroomNetwork_op_Implicit()
        {
            UnityEngine.Object reference = null;
            bool exists = reference;
            // Built with null and used right away; the invoker lives only for this call.
            var invoker41 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker41.Invoke(null, reference);
            invoker41.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MushroomNetwork_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Operands typed as UnityEngine.Object select Unity's overloaded == at compile time,
            // whatever runtime type they might hold.
            var isEqual = prevReference == reference;
            var prevInvoker42 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker42.Invoke(null, prevReference, reference);
            prevInvoker42.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MushroomNetwork_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Static resolution again: != is picked from the declared UnityEngine.Object type of
            // the locals.
            var isNotEqual = prevReference != reference;
            var prevInvoker43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker43.Invoke(null, prevReference, reference);
            prevInvoker43.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MushroomNode_op_Implicit()
        {
            UnityEngine.Object reference = null;
            // The bool target type triggers Object's conversion operator, which gives false for
            // this null.
            bool exists = reference;
            var invoker44 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker44.Invoke(null, reference);
            invoker44.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MushroomNode_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isEqual = prevReference == reference;
            var prevInvoker45 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker45.Invoke(null, prevReference, reference);
            // The second call passes only the null target and no operands.
            prevInvoker45.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MushroomNode_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Two nulls, so != yields false.
            var isNotEqual = prevReference != reference;
            var prevInvoker46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker46.Invoke(null, prevReference, reference);
            prevInvoker46.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MushroomTravelButton_op_Implicit()
        {
            UnityEngine.Object reference = null;
            bool exists = reference;
            var invoker47 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The operand follows the null target, one argument for the invoker's one parameter.
            invoker47.Invoke(null, reference);
            invoker47.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MushroomTravelButton_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // isEqual is true in this trace; a live object on one side only would make it false.
            var isEqual = prevReference == reference;
            var prevInvoker48 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker48.Invoke(null, prevReference, reference);
            prevInvoker48.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MushroomTravelButton_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isNotEqual = prevReference != reference;
            // The three type arguments again mirror two Object operands and a Boolean result.
            var prevInvoker49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker49.Invoke(null, prevReference, reference);
            prevInvoker49.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MushroomTravelUI_op_Implicit()
        {
            UnityEngine.Object reference = null;
            // Null reference, so the conversion returns false.
            bool exists = reference;
            var invoker50 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker50.Invoke(null, reference);
            invoker50.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MushroomTravelUI_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // == on two nulls gives true.
            var isEqual = prevReference == reference;
            var prevInvoker51 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker51.Invoke(null, prevReference, reference);
            prevInvoker51.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MushroomTravelUI_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // != on two nulls gives false.
            var isNotEqual = prevReference != reference;
            var prevInvoker52 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker52.Invoke(null, prevReference, reference);
            prevInvoker52.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void DoorOpener_op_Implicit()
        {
            UnityEngine.Object reference = null;
            bool exists = reference;
            var invoker53 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // Target null, operand next; the return value is dropped.
            invoker53.Invoke(null, reference);
            invoker53.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void DoorOpener_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // Overloaded Object equality, true for these two nulls.
            var isEqual = prevReference == reference;
            var prevInvoker54 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker54.Invoke(null, prevReference, reference);
            prevInvoker54.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void DoorOpener_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            var isNotEqual = prevReference != reference;
            var prevInvoker55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker55.Invoke(null, prevReference, reference);
            // A second call on the same invoker with the target only.
            prevInvoker55.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void FadingArea_op_Implicit()
        {
            UnityEngine.Object reference = null;
            // Conversion to bool gives false because reference is null.
            bool exists = reference;
            var invoker56 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker56.Invoke(null, reference);
            invoker56.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void FadingArea_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // True, since both locals are null.
            var isEqual = prevReference == reference;
            var prevInvoker57 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker57.Invoke(null, prevReference, reference);
            prevInvoker57.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void FadingArea_op_Inequality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // False: the two null operands compare equal under Object's operator.
            var isNotEqual = prevReference != reference;
            var prevInvoker58 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker58.Invoke(null, prevReference, reference);
            prevInvoker58.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void OpenSparkleEvents_op_Implicit()
        {
            UnityEngine.Object reference = null;
            // False for this null reference, via Object's implicit bool operator.
            bool exists = reference;
            var invoker59 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker59.Invoke(null, reference);
            invoker59.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void OpenSparkleEvents_op_Equality()
        {
            UnityEngine.Object prevReference = null;
            UnityEngine.Object reference = null;
            // isEqual is true; the invoker below takes the same two null operands.
            var isEqual = prevReference == reference;
            var prevInvoker60 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            prevInvoker60.Invoke(null, prevReference, reference);
            prevInvoker60.Invoke(null);
        }
    }
}
