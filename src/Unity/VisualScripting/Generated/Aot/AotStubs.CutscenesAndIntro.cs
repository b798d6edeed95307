/*
 * Keeps, for ahead-of-time builds of Unity visual scripting, code for UnityEngine.Object's
 * implicit bool conversion and its == and != operators, listed once per component name. Each stub
 * is a static method marked Preserve so the linker does not strip it. Its body uses the operator
 * directly and then through a StaticFunctionInvoker built on the same signature. Every body works
 * only on UnityEngine.Object values, whatever type its name carries, so the same two invoker
 * instantiations repeat from stub to stub. The stubs share no state, need no call order and return
 * nothing; each result goes into a discard.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// The cast (bool)_v1 runs UnityEngine.Object's implicit bool conversion, which is false
        /// for a null or destroyed object, so with _v1 null it yields false. The invoker is typed
        /// &lt;UnityEngine.Object, bool&gt;, one parameter and a bool result, which matches the
        /// conversion's signature.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ShaplessIntroAnimEvents_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// _v1 == _v2 binds to UnityEngine.Object's overloaded == rather than plain reference
        /// equality, and two nulls compare true. The invoker takes three type arguments: the two
        /// operands and the bool result.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ShaplessIntroAnimEvents_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// Mirrors the equality stub with !=, so the two nulls give false. It uses the same invoker
        /// type as equality because both operators share the signature (Object, Object) to bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ShaplessIntroAnimEvents_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// The body matches the ShaplessIntroAnimEvents stub line for line. Only UnityEngine.Object
        /// is referenced, so changes to the ShaplessTrigger type itself do not touch this code.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ShaplessTrigger_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// Invoke is called twice: first with a null first argument and both operands, then with
        /// only that null argument, so both call shapes on the invoker are referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ShaplessTrigger_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// != on two null references is false, and the discard keeps the expression while nothing
        /// reads its value.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ShaplessTrigger_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// _v1 is declared as UnityEngine.Object and cast from null, so the conversion resolves to
        /// the base class operator and not to any BoatController member.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BoatController_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// Both operands have the static type UnityEngine.Object, so overload resolution picks its
        /// == operator, and two nulls give true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BoatController_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// This is the inequality counterpart of the equality stub above. It keeps the != path
        /// alongside == for this name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BoatController_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// A null converts to false here, while a live, undestroyed object would convert to true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FloatLamp_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// The invoker is built from a null constructor argument and then invoked with null first
        /// arguments. The body only needs the construction and the calls to appear.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FloatLamp_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// This uses the same StaticFunctionInvoker&lt;UnityEngine.Object, UnityEngine.Object,
        /// bool&gt; instantiation as every equality and inequality stub in this class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FloatLamp_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// onBoardTrigger is used with its lowercase name as written. The body is the same
        /// bool-conversion pattern as the others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void onBoardTrigger_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// The operands are two separate locals, each null, so the comparison sees two nulls and
        /// returns true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void onBoardTrigger_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// Two null operands give false under !=.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void onBoardTrigger_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// The one-parameter invoker mirrors the unary conversion, taking one Object in and giving
        /// one bool out.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieBarkToTalk_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// The three-argument Invoke passes a null first argument plus both operands, and the
        /// one-argument call passes only the null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieBarkToTalk_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// The body matches every other != stub, and only the method name changes.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieBarkToTalk_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// CharlieFirstMeetCintroller is used as spelled. Converting a null UnityEngine.Object to
        /// bool yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieFirstMeetCintroller_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// Both operands are null, so UnityEngine.Object's == gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieFirstMeetCintroller_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// Both operands are null, so != gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieFirstMeetCintroller_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// The Preserve attribute keeps this conversion stub in the build even though nothing calls
        /// it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieGreetingPanel_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// The comparison result is discarded, so only the reference to the operator matters.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieGreetingPanel_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// The result goes to the discard again, and nothing branches on it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieGreetingPanel_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// CharlieRuningEvents is used as spelled. The stub applies the implicit bool conversion to
        /// a null Object, which gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieRuningEvents_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// Two null locals compare true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieRuningEvents_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// Two null locals give false, and the Invoke pair runs in the same order as in the
        /// equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieRuningEvents_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// The local is cast from null to UnityEngine.Object, so the conversion binds to the base
        /// operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void JumpToBarkTransition_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// The binary operator uses the invoker with three type arguments.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void JumpToBarkTransition_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// It shares the invoker type with the equality stub above it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void JumpToBarkTransition_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// The stub follows the common order: convert, build the invoker, then invoke with and
        /// without the operand.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void JumpToScenesTransitionEvents_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// Equality on two nulls gives true, then come the two Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void JumpToScenesTransitionEvents_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// Inequality on two nulls gives false, with the same invoker type as equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void JumpToScenesTransitionEvents_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// StartRunEvent conversion stub: (bool) of null gives false, and the one-parameter invoker
        /// follows.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void StartRunEvent_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// Both operands are null UnityEngine.Object locals, and the result is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void StartRunEvent_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// The != counterpart gives false for the two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void StartRunEvent_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// The body references only UnityEngine.Object, as the other conversion stubs do.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void StopMove_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// Two nulls compare true, and the invoker is invoked with three arguments and then with
        /// one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void StopMove_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// The inequality stub has the same shape as the equality stub just above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void StopMove_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// GoldOrbAnimator conversion stub: a null Object converts to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GoldOrbAnimator_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// Two nulls compare true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GoldOrbAnimator_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// Two nulls under != give false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GoldOrbAnimator_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// It repeats the GoldOrbAnimator conversion body under another name, with the same invoker
        /// instantiation.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GoldOrbMover_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// The equality stub uses the three-type-argument invoker with a null first argument.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GoldOrbMover_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// The inequality stub's discarded result is false for the two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GoldOrbMover_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// RotateSprite conversion stub: false for null, invoked once with the operand and once
        /// without.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RotateSprite_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// == on two null UnityEngine.Object values gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RotateSprite_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// != on the same two nulls gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RotateSprite_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// CutsceneTextController conversion stub, using the one-parameter, bool-result invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CutsceneTextController_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// The binary operator invoker is called with all three arguments, then with the null first
        /// argument alone.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CutsceneTextController_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// The inequality stub mirrors the equality stub above it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CutsceneTextController_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// DeviceDetectionStarter conversion stub: null converts to false and is discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DeviceDetectionStarter_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// Two nulls compare true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DeviceDetectionStarter_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// Two nulls give false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DeviceDetectionStarter_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// IntroMusicManager conversion stub, with the same statements as the other conversion
        /// stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IntroMusicManager_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// Equality on two nulls gives true before the invoker calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IntroMusicManager_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// Inequality on two nulls gives false, with the shared binary invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IntroMusicManager_op_Inequality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 != _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
        /// <summary>
        /// MusicFadeIn conversion stub: it discards the false result, then makes both Invoke calls
        /// before returning.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MusicFadeIn_op_Implicit() { var _v1 = (UnityEngine.Object)null; _ = (bool)_v1; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1); _e1.Invoke(null); }
        /// <summary>
        /// This equality stub for MusicFadeIn is the last in the class. Like the others, it
        /// compares two null UnityEngine.Object locals, which gives true, then builds and invokes
        /// the binary invoker twice.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MusicFadeIn_op_Equality() { var _v1 = (UnityEngine.Object)null; var _v2 = (UnityEngine.Object)null; _ = _v1 == _v2; var _e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); _e1.Invoke(null, _v1, _v2); _e1.Invoke(null); }
    }
}
