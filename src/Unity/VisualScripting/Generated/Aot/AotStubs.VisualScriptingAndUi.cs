/*
 * Keeps UnityEngine.Object's bool conversion, equality and inequality operators, and the closed
 * StaticFunctionInvoker types that match them, present in an ahead-of-time build. Each public
 * static method carries Unity's Preserve attribute. Its body declares null UnityEngine.Object
 * locals, applies one operator and discards the result. It then constructs a StaticFunctionInvoker
 * from a null MethodInfo and calls two Invoke overloads on it. The methods come in groups of three
 * (implicit conversion, equality, inequality), and every group has the same body whatever type is
 * spelled in its name. No method returns a value, shares state with another or depends on call
 * order.
 */
using Unity.VisualScripting;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Unity's Preserve attribute tells managed code stripping to keep this method, and with it
        /// everything its body references, even though nothing in this file calls it.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_AnimatorMessageListener_op_Implicit()
        {
            // default gives null for this reference type. The value does not matter; the declared
            // type UnityEngine.Object is what makes the cast below bind to that class's own
            // conversion operator.
            UnityEngine.Object operand = default;
            // The discard turns the cast into a statement. The cast calls UnityEngine.Object's
            // implicit bool operator, which returns false for this null operand.
            _ = (bool)operand;
            // Writing the closed type StaticFunctionInvoker<UnityEngine.Object, bool> into
            // compiled code lets an ahead-of-time compiler emit native code for that
            // instantiation. Its type arguments match the cast: one UnityEngine.Object in and a
            // bool out.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Passes a null UnityEngine.Object first and the operand second, so the Invoke
            // overload that takes an argument is referenced as well.
            invoker.Invoke(default(UnityEngine.Object), operand);
            // The single-argument call references a second Invoke overload, so both call shapes of
            // this instantiation appear in the build.
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_AnimatorMessageListener_op_Equality()
        {
            // Two null operands are enough, because C# chooses the operator from the declared
            // types at compile time, not from the values at run time.
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // UnityEngine.Object overloads ==, so this compiles to its op_Equality rather than a
            // plain reference comparison. Two nulls compare equal, giving true, and the result is
            // discarded.
            _ = left == right;
            // This invoker has three type arguments (two UnityEngine.Object parameters and a bool
            // result), matching the binary operator rather than the one-operand conversion.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Passes both operands after the leading null, which references the two-argument
            // Invoke path of this instantiation.
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// Inequality gets its own method because != compiles to a separate operator method,
        /// op_Inequality, which needs its own reference to be kept.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_AnimatorMessageListener_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // With both sides null, UnityEngine.Object's != returns false, the opposite of the
            // equality method above.
            _ = left != right;
            // This is the same closed invoker type as in the equality method. A generic
            // instantiation is compiled once, so naming it again adds no new code.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// A new group of three begins here, with a body identical to the first group. Only
        /// UnityEngine.Object appears in the code, so the type in the method name adds no reference
        /// of its own.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Implicit()
        {
            UnityEngine.Object operand = default;
            // Binds to the same base-class conversion as the first group, so this line references
            // an operator that is already kept above.
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            // What gets compiled depends on the invoker's type arguments, not on the MethodInfo.
            // default(System.Reflection.MethodInfo) only supplies a typed null for the
            // constructor.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // If this line were removed, op_Inequality would still be referenced by the other
            // inequality methods in this file.
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// Without Preserve, a method that nothing calls can be stripped, and the operator and
        /// invoker references inside it would be stripped with it.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Implicit()
        {
            UnityEngine.Object operand = default;
            // For UnityEngine.Object, the bool conversion is false both for null and for an object
            // Unity has destroyed. This null operand takes the null case.
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Nothing reads the comparison. The expression is there so that the compiled method
            // contains a call to op_Equality.
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            // The target-only Invoke comes after the two-argument one, but the order carries no
            // meaning; each call only has to appear in the body.
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// No method here returns a value or touches anything outside its own locals, so none
        /// depends on another having run first.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Implicit()
        {
            UnityEngine.Object operand = default;
            // With a null operand this evaluates to false; a live object would give true. The
            // result is discarded either way.
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            // Both the constructor and the Invoke calls are needed: the constructor references the
            // closed type, and the calls reference its methods.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // As in every inequality method here, left != right with two nulls is false.
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// To cover another type, a new method must name, in its body, the types and operators to
        /// keep. Changing only a method name changes nothing about what the build retains.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_ScriptGraphAsset_op_Implicit()
        {
            UnityEngine.Object operand = default;
            _ = (bool)operand;
            // This is the same two-argument instantiation as in every conversion method, so the
            // line adds no new generic code.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_ScriptGraphAsset_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Equal for two nulls, so this evaluates to true, the same as in the groups above.
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_ScriptGraphAsset_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            // The invoker has two UnityEngine.Object parameters and a bool result, shared by every
            // equality and inequality method in the file.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// Same three-method shape again (conversion, equality, inequality), with each method kept
        /// on its own by Preserve.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Implicit()
        {
            UnityEngine.Object operand = default;
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // left == right is true here, because UnityEngine.Object treats two null references as
            // equal.
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Operands follow the leading null UnityEngine.Object in the same order they were
            // compared: left, then right.
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// Like the groups before it, this method's compiled references are UnityEngine.Object's
        /// conversion operator and the two-argument invoker type, nothing more.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_StateGraphAsset_op_Implicit()
        {
            UnityEngine.Object operand = default;
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_StateGraphAsset_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_StateGraphAsset_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // != on two nulls gives false, and the discard drops it at once.
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// Another group with the same body. Adding or removing such a group changes which method
        /// names exist, not which operators are kept, as long as one group remains.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_StateMachine_op_Implicit()
        {
            UnityEngine.Object operand = default;
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_StateMachine_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            // This equality invoker, like every invoker here, is constructed from a null
            // MethodInfo.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void Unity_VisualScripting_StateMachine_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// The body still uses UnityEngine.Object only, even though this name's prefix differs from
        /// the groups above.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SpatialTracking_TrackedPoseDriver_op_Implicit()
        {
            UnityEngine.Object operand = default;
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_SpatialTracking_TrackedPoseDriver_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Compiles to UnityEngine.Object's op_Equality, the same call as in every equality
            // method above.
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_SpatialTracking_TrackedPoseDriver_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // A two-argument Invoke with the leading null UnityEngine.Object, followed by the
            // target-only overload on the next line.
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// Same conversion, equality and inequality pattern, repeated under a different name.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Experimental_XR_Interaction_BasePoseProvider_op_Implicit()
        {
            UnityEngine.Object operand = default;
            // False for the null operand, as in every conversion method.
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_Experimental_XR_Interaction_BasePoseProvider_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_Experimental_XR_Interaction_BasePoseProvider_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Compiles to op_Inequality on UnityEngine.Object; for two nulls the value is false.
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// The remaining groups carry UI-prefixed names, but their bodies are the same as the first
        /// group's.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Button_op_Implicit()
        {
            UnityEngine.Object operand = default;
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_Button_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Two nulls, so == yields true. Only the compiled call matters, not the value.
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_Button_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Implicit()
        {
            UnityEngine.Object operand = default;
            _ = (bool)operand;
            // Conversion invoker: one UnityEngine.Object parameter and a bool result, taken from a
            // null MethodInfo.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Inequality on two null references: false, discarded.
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// Kept by Preserve like the others, and referencing the same three operators through
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Graphic_op_Implicit()
        {
            UnityEngine.Object operand = default;
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_Graphic_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Equality with two nulls is true. The operator is chosen by the declared
            // UnityEngine.Object type of both locals.
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_Graphic_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
        {
            UnityEngine.Object operand = default;
            // The implicit bool conversion of a null UnityEngine.Object is false.
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // The two-argument Invoke references the overload that passes operands, separate from
            // the target-only call below.
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// Same body again. Only the method name differs from the first group.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Image_op_Implicit()
        {
            UnityEngine.Object operand = default;
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_Image_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // op_Equality on UnityEngine.Object, true for these two nulls.
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_Image_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_InputField_op_Implicit()
        {
            UnityEngine.Object operand = default;
            // Cast to bool through UnityEngine.Object's operator, false here because the operand
            // is null.
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_InputField_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_InputField_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Both operands are passed after the leading null, mirroring the equality method's
            // call.
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// Another three-method group. Its compiled references match every earlier group.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
        {
            UnityEngine.Object operand = default;
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Two nulls compare unequal as false under UnityEngine.Object's != operator.
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Implicit()
        {
            UnityEngine.Object operand = default;
            // This conversion on a null UnityEngine.Object returns false, and the discard drops
            // it.
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            // Three-argument invoker type for the binary operators. It is compiled once, however
            // many methods name it.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        /// <summary>
        /// The last group, with the same body as the first: conversion, equality and inequality on
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
        {
            UnityEngine.Object operand = default;
            _ = (bool)operand;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), operand);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Two nulls are equal under UnityEngine.Object's ==, so this is true and is discarded.
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            invoker.Invoke(default(UnityEngine.Object));
        }

        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Final inequality use: two nulls give false.
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(default(UnityEngine.Object), left, right);
            // The target-only Invoke overload, referenced here as in every method of the file.
            invoker.Invoke(default(UnityEngine.Object));
        }
    }
}
