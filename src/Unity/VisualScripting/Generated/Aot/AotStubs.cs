/*
 * Declares parameterless static stubs that compile direct calls to UnityEngine.Object's equality,
 * inequality and bool-conversion operators, together with the StaticFunctionInvoker instantiations
 * whose type arguments mirror those operators. Each stub builds null operands with default,
 * evaluates the operator once, then constructs an invoker and calls both of its Invoke overloads.
 * Stubs share no state and need no call order. What they contribute is that these operator calls
 * and closed generic types appear in compiled code, so an ahead-of-time compiler emits them.
 * Method names carry a type prefix, but every operand is typed UnityEngine.Object.
 */
using System;
using UnityEngine.Scripting;
using Unity.VisualScripting.AotStubbing;
using Unity.VisualScripting;
using Unity.VisualScripting.FullSerializer;
using UnityEngine;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve, from UnityEngine.Scripting, makes Unity's managed code stripping keep this
        /// method even if nothing references it. Each stub below carries it, and a stub without it
        /// could be stripped along with the instantiations it references.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Tilemaps_TilemapCollider2D_op_Equality()
        {
            // default for a reference type is null, so both operands start as null; only the
            // compiled call matters here, so no real objects are needed.
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // This binds to the == overload that UnityEngine.Object declares, not to plain
            // reference equality; with two null operands it yields true. Assigning to ret0 is
            // required because a bare comparison is not a valid C# statement.
            var ret0 = arg0 == arg1;

            // Type arguments run operand, operand, result, matching the operator's (Object,
            // Object) to bool shape. A different order or type would name another closed generic
            // type and leave this one unreferenced.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The typed overload receives both operands after the leading null, so its code for
            // this instantiation is emitted too.
            invoker.Invoke(null, arg0, arg1);
            // The overload taking only the leading argument is called as well, so both Invoke
            // paths exist for the same three type arguments.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Mirrors the equality stub with != in place of ==. The invoker it builds is the same
        /// closed type, and a closed type referenced by several stubs is compiled once.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Tilemaps_TilemapCollider2D_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // UnityEngine.Object's != is the negation of its ==, so two null operands give false
            // here, against true in the stub above.
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Implicit refers to the conversion from UnityEngine.Object to bool that the library
        /// declares, which lets an object be tested directly in a condition.
        /// </summary>
        [Preserve]
        public static void UnityEngine_CanvasGroup_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            // The cast calls that conversion in an expression that can be assigned. It returns
            // false for null, and also for an object whose native side has been destroyed.
            var ret0 = (bool)arg0;

            // Only two type arguments here, the operand and the bool result, where the comparison
            // stubs take three; the count follows the operator's arity.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The single operand goes where the comparison stubs put their first operand, right
            // after the leading null.
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Despite the CanvasGroup prefix, the operands are still typed UnityEngine.Object, so this
        /// body and the invoker type it references match the TilemapCollider2D equality stub
        /// exactly.
        /// </summary>
        [Preserve]
        public static void UnityEngine_CanvasGroup_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // The overload treats a destroyed object as equal to null, so for such an object a
            // comparison with null would be true even though the reference is set; here both
            // operands are simply null.
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CanvasGroup_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Each type prefix groups its stubs in the order Implicit, Equality, Inequality. The order
        /// is only textual, since the stubs share nothing and none calls another.
        /// </summary>
        [Preserve]
        public static void UnityEngine_CanvasRenderer_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            // Same two-argument invoker type as the CanvasGroup conversion stub; referencing it
            // again adds no further instantiation.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CanvasRenderer_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CanvasRenderer_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Canvas follows the same layout. A stub for another type keeps this shape: Preserve, null
        /// operands, a direct operator call, then the invoker with matching type arguments and both
        /// Invoke calls.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Canvas_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            // Without this direct cast the method would still reference the invoker, but no longer
            // the conversion operator itself.
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Canvas_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Canvas_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The UIElements-prefixed stubs repeat the pattern. Nothing in their bodies refers to
        /// UIElements types, so the prefix affects the method name only.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_FilterFunctionDefinition_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_FilterFunctionDefinition_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Method names must stay unique within the partial class, which is why each keeps its
            // prefix even though the bodies repeat word for word.
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_FilterFunctionDefinition_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_PanelInputConfiguration_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_PanelInputConfiguration_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // True for two nulls, as in every equality stub here, since no operand is ever set to
            // an object.
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_PanelInputConfiguration_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_PanelSettings_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            // False for the null operand, the value every conversion stub in this class computes.
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_PanelSettings_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_PanelSettings_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_UIDocument_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_UIDocument_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_UIDocument_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Stubs for any further prefix need the same Preserve attribute and an invoker arity that
        /// matches their operator: three type arguments for a comparison, two for the conversion.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_UIRenderer_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_UIRenderer_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Operands are never assigned after default, so this comparison always sees null on
            // both sides.
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_UIRenderer_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_StyleSheet_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_StyleSheet_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_StyleSheet_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // False, since both sides are null; the result goes unread, as in every stub, because
            // only the compiled call counts.
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Same overload as the other equality stubs; the static type UnityEngine.Object of
            // both operands decides which == is called, whatever the method's prefix.
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Typed call with two operands, in the same order as in the direct comparison above.
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Past the UIElements group the bodies stay the same, with operands and invoker types
        /// still built around UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelCollider_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_WheelCollider_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // With the library's ==, a destroyed component and a null reference compare equal, so
            // this operator differs from object.ReferenceEquals for such objects.
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_WheelCollider_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The Video-prefixed stubs keep the same three-method layout; only the names change.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoClip_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Video_VideoClip_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Video_VideoClip_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            // The conversion invoker again takes one operand type and the bool result, the same
            // closed type as every other conversion stub.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// WindZone stubs follow the same pattern and reference no WindZone member.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WindZone_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_WindZone_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_WindZone_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The operand is typed UnityEngine.Object, so even if a type with this prefix declared its
        /// own operators, resolution here would pick UnityEngine.Object's, because operators are
        /// chosen from the operands' static types.
        /// </summary>
        [Preserve]
        public static void AttackBehavior_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void AttackBehavior_op_Equality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Two nulls again give true; the comparison binds to UnityEngine.Object's overload for
            // the reason given at the conversion stub above.
            var ret0 = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void AttackBehavior_op_Inequality()
        {
            var arg0 = default(UnityEngine.Object);
            var arg1 = default(UnityEngine.Object);
            // Gives false for the two nulls, the negation of the stub just above.
            var ret0 = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// As with the other conversion stubs, the cast resolves against UnityEngine.Object's
        /// operator from the static type of arg0, so (bool)null gives false.
        /// </summary>
        [Preserve]
        public static void EnemyIdleBehavior_op_Implicit()
        {
            var arg0 = default(UnityEngine.Object);
            var ret0 = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Typed overload with the single null operand after the leading null.
            invoker.Invoke(null, arg0);
            // Leading-argument-only overload, completing both Invoke paths for this instantiation,
            // as in each stub.
            invoker.Invoke(null);
        }
    }
}
