/*
 * Keeps UnityEngine.Object's equality, inequality and implicit-bool operators referenced from
 * methods marked with Unity's Preserve attribute, together with the StaticFunctionInvoker closed
 * types that wrap them, so that managed code stripping leaves them in a build. Each public static
 * method stands alone. It declares null UnityEngine.Object locals, applies one operator to them,
 * builds an invoker whose generic arguments mirror that operator's signature, and calls two Invoke
 * overloads on it. The methods share no state and need no call order. The prefix in each method
 * name varies, but every body works on UnityEngine.Object itself, so the prefix changes neither
 * the operator nor the invoker type referenced.
 */
using UnityEngine;
using Unity.VisualScripting;




namespace Unity.VisualScripting.Generated.Aot {

    public partial class AotStubs {

        /// <summary>
        /// op_Equality is the metadata name the CLR gives a user-defined == operator, and this stub
        /// pairs that operator with an invoker type able to call it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EnemyIdleBehavior_op_Equality() {
            // Object binds to UnityEngine.Object because only UnityEngine and
            // Unity.VisualScripting are imported, so the == below is Unity's overloaded operator,
            // not reference equality on System.Object.
            Object p0 = null;
            Object p1 = null;
            // Traced with both operands null, Unity's == counts null as equal to null, so result
            // is true.
            var result = p0 == p1;
            // The type arguments read operand, operand, result, matching the (Object, Object) to
            // bool shape of ==, and the constructor receives null where a method to wrap would go.
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            // The leading null fills the target slot, which a static operator does not use, and
            // the two typed operands follow it.
            invoker.Invoke(null, p0, p1);
            // A call carrying only the target argument cannot bind to the three-argument typed
            // overload, so it names a second Invoke overload on the same closed type.
            invoker.Invoke(null);
        }


        /// <summary>
        /// op_Inequality names the != operator, and with both operands null the trace gives false,
        /// the negation of the equality stub's true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EnemyIdleBehavior_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            // Unity's != inverts its ==, so a destroyed object compared with null through != would
            // also give false, even though the reference itself is not null.
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// op_Implicit names a user-defined implicit conversion, and UnityEngine.Object's
        /// conversion to bool answers whether the object still exists; from EnemyWalkBehavior on,
        /// each prefix gets implicit, equality and inequality stubs in that order.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EnemyWalkBehavior_op_Implicit() {
            Object p0 = null;
            // Converting null gives false, and a destroyed object also converts to false, which is
            // where this check differs from a bare reference test against null.
            var result = (bool)p0;
            // There is one operand type plus the bool result, so this closed type differs from the
            // three-type invoker used by the comparison stubs.
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            // The typed overload here takes a single operand after the target, one fewer than in
            // the comparison stubs.
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        /// <summary>
        /// The body matches EnemyIdleBehavior_op_Equality, and changing Object to a derived type
        /// here would reference a different closed invoker type than this one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EnemyWalkBehavior_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            // A live object compared with null through == gives false; only null or destroyed
            // operands make it true.
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Each stub holds only locals, so the methods share no state and do not depend on one
        /// another having run.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EnemyWalkBehavior_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            // For two live objects != compares identity, so two references to one object give
            // false and references to two distinct objects give true.
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Preserve is Unity's marker that keeps a member through managed code stripping even when
        /// nothing in the build calls it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IdleBehavior_op_Implicit() {
            Object p0 = null;
            // Object.Destroy defers destruction until after the current update loop, so within
            // that frame a just-destroyed object still converts to true, while DestroyImmediate
            // makes it convert to false at once.
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Renaming a stub changes nothing it references, because no body depends on its method
        /// name, and this body matches every other equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IdleBehavior_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            // The ?. and ?? operators test the raw reference and skip this overload, so unlike ==
            // they do not treat a destroyed object as null.
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Inequality pairs with the same three-type invoker as equality, because both operators
        /// share the (Object, Object) to bool shape.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IdleBehavior_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            // A pattern test such as p0 is not null does not call the user-defined != either, so
            // for a destroyed object it can disagree with this line.
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// The method returns nothing and writes no field, so anything it does happens through the
        /// operator and the two Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IntroBehavior_op_Implicit() {
            Object p0 = null;
            // Written as a cast, this still calls the implicit operator, and the same conversion
            // runs for if (p0) with no cast at all.
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void IntroBehavior_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            // ReferenceEquals(p0, p1) would also give true here since both are null; the two
            // checks only part ways when an operand is destroyed but still non-null.
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void IntroBehavior_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Adding using System to this file would make Object ambiguous between System.Object and
        /// UnityEngine.Object, and no stub would then compile.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void JumpBehavior_op_Implicit() {
            Object p0 = null;
            // var infers bool here, as it does for all three operators, because each of them
            // returns bool.
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void JumpBehavior_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            // StaticFunctionInvoker comes from Unity.VisualScripting, which is the only thing this
            // file takes from that import.
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void JumpBehavior_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void MiniBossIdleBehavior_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            // No method is supplied to the constructor, so the invoker is not bound to a specific
            // conversion method at this point.
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void MiniBossIdleBehavior_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            // The invoker is built after the operator expression but depends on nothing from it;
            // only the Invoke calls need the invoker to exist first.
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Two destroyed objects also compare equal under == since both count as null, so != gives
        /// false for them just as it does for the two nulls here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MiniBossIdleBehavior_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Beyond the null case traced here, a live object converts to true, while this null p0
        /// converts to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MiniBossJumpBehavior_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Operator choice follows static types: had p0 and p1 been declared as object, == would be
        /// plain reference equality and Unity's operator would not be referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MiniBossJumpBehavior_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// A live object against a destroyed one gives == false and != true, because only the
        /// destroyed side counts as null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MiniBossJumpBehavior_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            // The typed overload takes the UnityEngine.Object operands directly, with no cast,
            // since its parameter types are the invoker's first two type arguments.
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void MiniBossRollBehavior_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void MiniBossRollBehavior_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void MiniBossRollBehavior_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void FPSCounter_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            // Both calls go to the same invoker instance, and the second uses nothing returned by
            // the first.
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void FPSCounter_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void FPSCounter_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void ButtonAppear_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void ButtonAppear_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void ButtonAppear_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// The conversion is static and takes the object as its only argument, which is why the
        /// invoker is closed over just Object and bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GamepadVibration_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void GamepadVibration_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void GamepadVibration_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void HoldButton_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void HoldButton_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void HoldButton_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Null locals mean no UnityEngine object is created or loaded, so the conversion runs
        /// without touching any scene or asset.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UIFadePulse_op_Implicit() {
            Object p0 = null;
            // Unity's bool conversion on a null reference returns false rather than throwing, so
            // this trace ends with result false.
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void UIFadePulse_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void UIFadePulse_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void UIWorldFollower_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void UIWorldFollower_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void UIWorldFollower_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Deleting one stub still leaves its operator and invoker type referenced by any other
        /// stub that uses the same operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void InputDeviceManager_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void InputDeviceManager_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            // Equality between live objects depends only on identity, so two distinct objects with
            // the same name or field values compare unequal.
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void InputDeviceManager_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void InputIcon_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void InputIcon_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void InputIcon_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// This implicit stub shares its invoker type with every other implicit stub,
        /// StaticFunctionInvoker&lt;Object, bool&gt;.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void InputIconUpdater_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void InputIconUpdater_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void InputIconUpdater_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void InputIconsData_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void InputIconsData_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void InputIconsData_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Like the other prefixes, MusicZone adds no type of its own; its three stubs touch only
        /// UnityEngine.Object and the two invoker shapes.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MusicZone_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void MusicZone_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        [UnityEngine.Scripting.Preserve]
        public static void MusicZone_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Conversion stub for the SpriteRotationController prefix; p0 is null, so the traced
        /// result is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SpriteRotationController_op_Implicit() {
            Object p0 = null;
            var result = (bool)p0;
            var invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }


        /// <summary>
        /// Both operands null again, so the traced == result is true and the invoker is the
        /// (Object, Object) to bool type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SpriteRotationController_op_Equality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 == p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }


        /// <summary>
        /// This stub closes the file, and its trace gives false because two null operands are equal
        /// under Unity's ==.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SpriteRotationController_op_Inequality() {
            Object p0 = null;
            Object p1 = null;
            var result = p0 != p1;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }

    }
}
