/*
 * Holds a series of parameterless static methods on the partial class AotStubs, one for each
 * operator of each listed property provider type. Each method evaluates one operator of
 * UnityEngine.Object on default-valued locals: the implicit bool conversion, == or !=. It then
 * builds a Visual Scripting StaticFunctionInvoker whose generic arguments match that operator's
 * shape and calls Invoke on it twice. The methods share no fields or other state and need no call
 * order, so each one stands alone and can be added, removed or reordered by itself. Every method
 * carries [Preserve], which keeps Unity's managed code stripping from removing it.
 */
using Unity.VisualScripting;
using UnityEngine.Scripting;
using UnityEngine;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// [Preserve] from UnityEngine.Scripting marks the method so Unity's code stripping keeps
        /// it even when no reference to it can be found; every stub in this class depends on that
        /// attribute. The method takes no parameters and returns nothing. Its only effect is to
        /// evaluate the operators and invoker calls in its body.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TouchScreenKeyboardEvent_op_Equality()
        {
            // The local is declared as UnityEngine.Object, and the inline comment names the
            // provider type the stub belongs to. Because default of a reference type is null, this
            // operand and the next one are both null.
            UnityEngine.Object global_a = default /* InputField_TouchScreenKeyboardEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Both operands are null, so this comparison evaluates to true whichever equality
            // operator the Object cast binds to. The result is only stored in the local.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // The invoker's type arguments follow the operator's shape: two Object operands and a
            // bool result, so three arguments in all. The constructor receives null.
            var Func_TMPro_TMP_InputField_TouchScreenKeyboardEvent_Object_Boolean_5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The first argument is default, followed by the same two operands that the direct
            // comparison above used.
            Func_TMPro_TMP_InputField_TouchScreenKeyboardEvent_Object_Boolean_5.Invoke(default, global_a, global_b);
            // This second call passes only the leading default argument, so this call form is
            // referenced alongside the three-argument one.
            Func_TMPro_TMP_InputField_TouchScreenKeyboardEvent_Object_Boolean_5.Invoke(default);
        }

        /// <summary>
        /// This stub mirrors the equality stub above for the same provider, with != in place of ==.
        /// It builds its own invoker under a different numeric suffix.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TouchScreenKeyboardEvent_op_Inequality()
        {
            UnityEngine.Object global_a = default /* InputField_TouchScreenKeyboardEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // With both operands null, != evaluates to false here, the opposite of the equality
            // stub's true.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // The suffix goes up by one from the equality stub's invoker. The generic arguments
            // stay the same because != has the same two-operands-to-bool shape as ==.
            var Func_TMPro_TMP_InputField_TouchScreenKeyboardEvent_Object_Boolean_6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_InputField_TouchScreenKeyboardEvent_Object_Boolean_6.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_InputField_TouchScreenKeyboardEvent_Object_Boolean_6.Invoke(default);
        }

        /// <summary>
        /// Each provider after the first gets three stubs in the same order: implicit conversion,
        /// equality and inequality. This one covers the conversion of Object to bool.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteCharacter_op_Implicit()
        {
            // Only one operand is needed because the conversion is unary. Its default is null.
            UnityEngine.Object global_exists = default /* SpriteCharacter */;
            // UnityEngine.Object's implicit bool conversion yields false for a null reference, so
            // this local receives false from the null operand.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // The conversion takes one Object and yields bool, so the invoker has just two type
            // arguments, unlike the three used for the comparison stubs.
            var Func_TMPro_TMP_SpriteCharacter_Object_Boolean_7 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The leading default is followed by the single operand whose conversion was evaluated
            // above.
            Func_TMPro_TMP_SpriteCharacter_Object_Boolean_7.Invoke(default, global_exists);
            Func_TMPro_TMP_SpriteCharacter_Object_Boolean_7.Invoke(default);
        }

        /// <summary>
        /// The equality stub for the same provider as the conversion above. The pair differ in
        /// operator and invoker arity but not in the provider.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteCharacter_op_Equality()
        {
            UnityEngine.Object global_a = default /* SpriteCharacter */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Null compared with null gives true, the same traced result as in every other
            // equality stub here.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // This local reuses suffix 7 from the conversion stub. Locals are scoped to their
            // method, so the two do not clash, and the generic arity differs (three type arguments
            // here, two there).
            var Func_TMPro_TMP_SpriteCharacter_Object_Boolean_7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_SpriteCharacter_Object_Boolean_7.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_SpriteCharacter_Object_Boolean_7.Invoke(default);
        }

        /// <summary>
        /// Inequality stub for the same provider. It keeps the operand layout of the equality stub
        /// so that the two stay easy to compare.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteCharacter_op_Inequality()
        {
            UnityEngine.Object global_a = default /* SpriteCharacter */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // Suffix 8 follows the 7 shared by the two stubs before it, which shows that the
            // counter advances by invoker local rather than by method.
            var Func_TMPro_TMP_SpriteCharacter_Object_Boolean_8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_SpriteCharacter_Object_Boolean_8.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_SpriteCharacter_Object_Boolean_8.Invoke(default);
        }

        /// <summary>
        /// The provider group that follows repeats the three-stub pattern. Each stub evaluates its
        /// operator directly and also through an invoker of matching arity.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteGlyph_op_Implicit()
        {
            UnityEngine.Object global_exists = default /* SpriteGlyph */;
            // The null operand makes the conversion false, so a change in conversion semantics
            // would not show up as a different stored value here.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // This invoker starts the next suffix, 9, and the next stub's comparison invoker
            // continues at 10.
            var Func_TMPro_TMP_SpriteGlyph_Object_Boolean_9 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_SpriteGlyph_Object_Boolean_9.Invoke(default, global_exists);
            Func_TMPro_TMP_SpriteGlyph_Object_Boolean_9.Invoke(default);
        }

        /// <summary>
        /// Equality stub in the same group. Unlike the earlier groups, its invoker suffix is not
        /// shared with the conversion stub, because the counter has already moved on.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteGlyph_op_Equality()
        {
            UnityEngine.Object global_a = default /* SpriteGlyph */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Both sides are null, so the stored result is true.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // Three type arguments: left operand, right operand and the bool result of ==.
            var Func_TMPro_TMP_SpriteGlyph_Object_Boolean_10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_SpriteGlyph_Object_Boolean_10.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_SpriteGlyph_Object_Boolean_10.Invoke(default);
        }

        /// <summary>
        /// Inequality stub for the same group. Its invoker takes the next suffix after the equality
        /// stub's.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteGlyph_op_Inequality()
        {
            UnityEngine.Object global_a = default /* SpriteGlyph */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Null is not unequal to null, so the result is false.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // The second Invoke below again passes only the leading default, matching the pattern
            // every stub follows after its full-argument call.
            var Func_TMPro_TMP_SpriteGlyph_Object_Boolean_11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_SpriteGlyph_Object_Boolean_11.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_SpriteGlyph_Object_Boolean_11.Invoke(default);
        }

        /// <summary>
        /// Conversion stub for the next provider. The three stubs in a group must keep identical
        /// shapes so that each operator's invoker form is referenced once per provider.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Style_op_Implicit()
        {
            UnityEngine.Object global_exists = default /* Style */;
            // A null Object converts to false, as in every conversion stub.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Two type arguments, one operand and the bool result.
            var Func_TMPro_TMP_Style_Object_Boolean_12 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_Style_Object_Boolean_12.Invoke(default, global_exists);
            Func_TMPro_TMP_Style_Object_Boolean_12.Invoke(default);
        }

        /// <summary>
        /// Equality stub in this group. Renaming the method changes nothing at runtime, but any
        /// tooling that finds these stubs by name would see the change.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Style_op_Equality()
        {
            UnityEngine.Object global_a = default /* Style */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Null on both sides gives true.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // The invoker is local and discarded at method exit. Nothing it builds outlives this
            // call.
            var Func_TMPro_TMP_Style_Object_Boolean_13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_Style_Object_Boolean_13.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_Style_Object_Boolean_13.Invoke(default);
        }

        /// <summary>
        /// Inequality stub in this group, following the same operand order as its equality partner.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Style_op_Inequality()
        {
            UnityEngine.Object global_a = default /* Style */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Both operands are null, so != gives false.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // Suffix 14 continues the sequence from the equality stub's 13.
            var Func_TMPro_TMP_Style_Object_Boolean_14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_Style_Object_Boolean_14.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_Style_Object_Boolean_14.Invoke(default);
        }

        /// <summary>
        /// Next provider group. Its conversion and equality stubs share suffix 15 for their invoker
        /// locals, as the SpriteCharacter group shared 7.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_CharacterSelectionEvent_op_Implicit()
        {
            // The single conversion operand defaults to null.
            UnityEngine.Object global_exists = default /* TextEventHandler_CharacterSelectionEvent */;
            // Traced value: (bool)null on UnityEngine.Object is false.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Two type arguments because the conversion is unary.
            var Func_TMPro_TMP_TextEventHandler_CharacterSelectionEvent_Object_Boolean_15 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The operand passed here is the same null local converted on the line above.
            Func_TMPro_TMP_TextEventHandler_CharacterSelectionEvent_Object_Boolean_15.Invoke(default, global_exists);
            Func_TMPro_TMP_TextEventHandler_CharacterSelectionEvent_Object_Boolean_15.Invoke(default);
        }

        /// <summary>
        /// Equality stub whose invoker name repeats the conversion stub's suffix 15, which is legal
        /// because each name lives only inside its own method.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_CharacterSelectionEvent_op_Equality()
        {
            UnityEngine.Object global_a = default /* TextEventHandler_CharacterSelectionEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // null == null evaluates true.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // Same name as the conversion stub's invoker, but with three type arguments rather
            // than two.
            var Func_TMPro_TMP_TextEventHandler_CharacterSelectionEvent_Object_Boolean_15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_CharacterSelectionEvent_Object_Boolean_15.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_TextEventHandler_CharacterSelectionEvent_Object_Boolean_15.Invoke(default);
        }

        /// <summary>
        /// Inequality stub in the same group. Suffix 16 is the next number after the shared 15.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_CharacterSelectionEvent_op_Inequality()
        {
            UnityEngine.Object global_a = default /* TextEventHandler_CharacterSelectionEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // The result is false for two null operands.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // The arity matches the equality invoker because both comparisons take two Object
            // operands.
            var Func_TMPro_TMP_TextEventHandler_CharacterSelectionEvent_Object_Boolean_16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_CharacterSelectionEvent_Object_Boolean_16.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_TextEventHandler_CharacterSelectionEvent_Object_Boolean_16.Invoke(default);
        }

        /// <summary>
        /// Next provider group, again in the order conversion, equality, inequality.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_LineSelectionEvent_op_Implicit()
        {
            UnityEngine.Object global_exists = default /* TextEventHandler_LineSelectionEvent */;
            // The conversion of the null operand stores false.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Two type arguments for the unary conversion, suffix 17.
            var Func_TMPro_TMP_TextEventHandler_LineSelectionEvent_Object_Boolean_17 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_LineSelectionEvent_Object_Boolean_17.Invoke(default, global_exists);
            Func_TMPro_TMP_TextEventHandler_LineSelectionEvent_Object_Boolean_17.Invoke(default);
        }

        /// <summary>
        /// Equality stub for the same group. Its invoker takes 18 rather than sharing 17 with the
        /// conversion stub.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_LineSelectionEvent_op_Equality()
        {
            UnityEngine.Object global_a = default /* TextEventHandler_LineSelectionEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // With both operands null the comparison is true.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // Both invoke calls below go through this one invoker instance.
            var Func_TMPro_TMP_TextEventHandler_LineSelectionEvent_Object_Boolean_18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_LineSelectionEvent_Object_Boolean_18.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_TextEventHandler_LineSelectionEvent_Object_Boolean_18.Invoke(default);
        }

        /// <summary>
        /// Inequality stub in this group, suffix 19.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_LineSelectionEvent_op_Inequality()
        {
            UnityEngine.Object global_a = default /* TextEventHandler_LineSelectionEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Two nulls compare as not unequal, so false.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // Three type arguments, the same shape as the equality invoker.
            var Func_TMPro_TMP_TextEventHandler_LineSelectionEvent_Object_Boolean_19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_LineSelectionEvent_Object_Boolean_19.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_TextEventHandler_LineSelectionEvent_Object_Boolean_19.Invoke(default);
        }

        /// <summary>
        /// Next provider group, starting with the conversion stub at suffix 20.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_LinkSelectionEvent_op_Implicit()
        {
            UnityEngine.Object global_exists = default /* TextEventHandler_LinkSelectionEvent */;
            // A null operand converts to false.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Unary conversion, so two type arguments.
            var Func_TMPro_TMP_TextEventHandler_LinkSelectionEvent_Object_Boolean_20 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_LinkSelectionEvent_Object_Boolean_20.Invoke(default, global_exists);
            Func_TMPro_TMP_TextEventHandler_LinkSelectionEvent_Object_Boolean_20.Invoke(default);
        }

        /// <summary>
        /// Equality stub for this group at suffix 21.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_LinkSelectionEvent_op_Equality()
        {
            UnityEngine.Object global_a = default /* TextEventHandler_LinkSelectionEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Both operands are default, so the result is true.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // The invoker receives null in its constructor, as all invokers in this class do.
            var Func_TMPro_TMP_TextEventHandler_LinkSelectionEvent_Object_Boolean_21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_LinkSelectionEvent_Object_Boolean_21.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_TextEventHandler_LinkSelectionEvent_Object_Boolean_21.Invoke(default);
        }

        /// <summary>
        /// Inequality stub for this group at suffix 22.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_LinkSelectionEvent_op_Inequality()
        {
            UnityEngine.Object global_a = default /* TextEventHandler_LinkSelectionEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // null != null is false.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // The three-argument call below passes both null operands after the leading default.
            var Func_TMPro_TMP_TextEventHandler_LinkSelectionEvent_Object_Boolean_22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_LinkSelectionEvent_Object_Boolean_22.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_TextEventHandler_LinkSelectionEvent_Object_Boolean_22.Invoke(default);
        }

        /// <summary>
        /// Next provider group, conversion stub at suffix 23.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_SpriteSelectionEvent_op_Implicit()
        {
            UnityEngine.Object global_exists = default /* TextEventHandler_SpriteSelectionEvent */;
            // The stored value is false, because the operand is null.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Two type arguments, one operand and the bool.
            var Func_TMPro_TMP_TextEventHandler_SpriteSelectionEvent_Object_Boolean_23 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_SpriteSelectionEvent_Object_Boolean_23.Invoke(default, global_exists);
            Func_TMPro_TMP_TextEventHandler_SpriteSelectionEvent_Object_Boolean_23.Invoke(default);
        }

        /// <summary>
        /// Equality stub in this group, suffix 24.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_SpriteSelectionEvent_op_Equality()
        {
            UnityEngine.Object global_a = default /* TextEventHandler_SpriteSelectionEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Two nulls give true.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // Three type arguments for a binary comparison.
            var Func_TMPro_TMP_TextEventHandler_SpriteSelectionEvent_Object_Boolean_24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_SpriteSelectionEvent_Object_Boolean_24.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_TextEventHandler_SpriteSelectionEvent_Object_Boolean_24.Invoke(default);
        }

        /// <summary>
        /// Inequality stub in this group, suffix 25.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_SpriteSelectionEvent_op_Inequality()
        {
            UnityEngine.Object global_a = default /* TextEventHandler_SpriteSelectionEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Both operands are null, so the comparison yields false.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // Suffix 25 follows 24. Adding a stub between groups would not require renumbering,
            // since the names are local.
            var Func_TMPro_TMP_TextEventHandler_SpriteSelectionEvent_Object_Boolean_25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_SpriteSelectionEvent_Object_Boolean_25.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_TextEventHandler_SpriteSelectionEvent_Object_Boolean_25.Invoke(default);
        }

        /// <summary>
        /// Next provider group, conversion stub at suffix 26.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_WordSelectionEvent_op_Implicit()
        {
            UnityEngine.Object global_exists = default /* TextEventHandler_WordSelectionEvent */;
            // Null converts to false.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Unary invoker with two type arguments.
            var Func_TMPro_TMP_TextEventHandler_WordSelectionEvent_Object_Boolean_26 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_WordSelectionEvent_Object_Boolean_26.Invoke(default, global_exists);
            Func_TMPro_TMP_TextEventHandler_WordSelectionEvent_Object_Boolean_26.Invoke(default);
        }

        /// <summary>
        /// Equality stub in this group, suffix 27.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_WordSelectionEvent_op_Equality()
        {
            UnityEngine.Object global_a = default /* TextEventHandler_WordSelectionEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Two null operands make this true.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // The invoker matches the binary shape: Object, Object, bool.
            var Func_TMPro_TMP_TextEventHandler_WordSelectionEvent_Object_Boolean_27 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_WordSelectionEvent_Object_Boolean_27.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_TextEventHandler_WordSelectionEvent_Object_Boolean_27.Invoke(default);
        }

        /// <summary>
        /// Inequality stub in this group, suffix 28.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_TextEventHandler_WordSelectionEvent_op_Inequality()
        {
            UnityEngine.Object global_a = default /* TextEventHandler_WordSelectionEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // The traced result is false.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // The second Invoke passes only the leading default, as every stub here does after its
            // full call.
            var Func_TMPro_TMP_TextEventHandler_WordSelectionEvent_Object_Boolean_28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TMP_TextEventHandler_WordSelectionEvent_Object_Boolean_28.Invoke(default, global_a, global_b);
            Func_TMPro_TMP_TextEventHandler_WordSelectionEvent_Object_Boolean_28.Invoke(default);
        }

        /// <summary>
        /// Next provider group. Its conversion and equality invokers share suffix 29, in the same
        /// way as the 7 and 15 pairs earlier.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TextAlignmentOptions_op_Implicit()
        {
            // The operand is declared as UnityEngine.Object, whatever the inline comment names, so
            // the Object conversion operator applies.
            UnityEngine.Object global_exists = default /* TextAlignmentOptions */;
            // The null operand converts to false.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Two type arguments for the unary conversion.
            var Func_TMPro_TextAlignmentOptions_Object_Boolean_29 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_TMPro_TextAlignmentOptions_Object_Boolean_29.Invoke(default, global_exists);
            Func_TMPro_TextAlignmentOptions_Object_Boolean_29.Invoke(default);
        }

        /// <summary>
        /// Equality stub reusing suffix 29 with a three-type-argument invoker.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TextAlignmentOptions_op_Equality()
        {
            UnityEngine.Object global_a = default /* TextAlignmentOptions */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // true for two nulls.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // Same local name as the conversion stub's invoker, different generic arity; each is
            // confined to its own method.
            var Func_TMPro_TextAlignmentOptions_Object_Boolean_29 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TextAlignmentOptions_Object_Boolean_29.Invoke(default, global_a, global_b);
            Func_TMPro_TextAlignmentOptions_Object_Boolean_29.Invoke(default);
        }

        /// <summary>
        /// Inequality stub in this group, suffix 30.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TextAlignmentOptions_op_Inequality()
        {
            UnityEngine.Object global_a = default /* TextAlignmentOptions */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // false for two nulls.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // Three type arguments, as for ==.
            var Func_TMPro_TextAlignmentOptions_Object_Boolean_30 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_TextAlignmentOptions_Object_Boolean_30.Invoke(default, global_a, global_b);
            Func_TMPro_TextAlignmentOptions_Object_Boolean_30.Invoke(default);
        }

        /// <summary>
        /// Next provider group. Its conversion and equality invokers again share a suffix, 31.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_VerticalAlignmentOptions_op_Implicit()
        {
            // Default, and therefore null, operand for the conversion.
            UnityEngine.Object global_exists = default /* VerticalAlignmentOptions */;
            // The conversion yields false for null.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Unary shape: Object to bool.
            var Func_TMPro_VerticalAlignmentOptions_Object_Boolean_31 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_TMPro_VerticalAlignmentOptions_Object_Boolean_31.Invoke(default, global_exists);
            Func_TMPro_VerticalAlignmentOptions_Object_Boolean_31.Invoke(default);
        }

        /// <summary>
        /// Equality stub sharing suffix 31 with the conversion above.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_VerticalAlignmentOptions_op_Equality()
        {
            UnityEngine.Object global_a = default /* VerticalAlignmentOptions */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Two nulls compare equal, so true.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // Binary shape with three type arguments.
            var Func_TMPro_VerticalAlignmentOptions_Object_Boolean_31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_VerticalAlignmentOptions_Object_Boolean_31.Invoke(default, global_a, global_b);
            Func_TMPro_VerticalAlignmentOptions_Object_Boolean_31.Invoke(default);
        }

        /// <summary>
        /// Inequality stub in this group, suffix 32.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_VerticalAlignmentOptions_op_Inequality()
        {
            UnityEngine.Object global_a = default /* VerticalAlignmentOptions */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // The result is false, because both sides are null.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // Same generic arguments as the equality invoker in this group.
            var Func_TMPro_VerticalAlignmentOptions_Object_Boolean_32 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_TMPro_VerticalAlignmentOptions_Object_Boolean_32.Invoke(default, global_a, global_b);
            Func_TMPro_VerticalAlignmentOptions_Object_Boolean_32.Invoke(default);
        }

        /// <summary>
        /// Provider group whose invoker locals carry no type segment, only Func_Object_Boolean and
        /// a number. The conversion and equality stubs share suffix 33.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Audio_IAudioGenerator_Serializable_op_Implicit()
        {
            // The inline comment uses a dotted name, while the declared type is still
            // UnityEngine.Object.
            UnityEngine.Object global_exists = default /* IAudioGenerator.Serializable */;
            // The conversion of the null operand gives false.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Two type arguments for the unary conversion.
            var Func_Object_Boolean_33 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_Object_Boolean_33.Invoke(default, global_exists);
            Func_Object_Boolean_33.Invoke(default);
        }

        /// <summary>
        /// Equality stub sharing suffix 33 with the conversion above. The arity differs, so the two
        /// locals are distinct.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Audio_IAudioGenerator_Serializable_op_Equality()
        {
            UnityEngine.Object global_a = default /* IAudioGenerator.Serializable */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // null == null gives true.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // Three type arguments for the two operands and the result.
            var Func_Object_Boolean_33 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_Object_Boolean_33.Invoke(default, global_a, global_b);
            Func_Object_Boolean_33.Invoke(default);
        }

        /// <summary>
        /// Inequality stub in this group, suffix 34.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Audio_IAudioGenerator_Serializable_op_Inequality()
        {
            UnityEngine.Object global_a = default /* IAudioGenerator.Serializable */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // false for the two null operands.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // Binary invoker matching the equality stub's shape.
            var Func_Object_Boolean_34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_Object_Boolean_34.Invoke(default, global_a, global_b);
            Func_Object_Boolean_34.Invoke(default);
        }

        /// <summary>
        /// Next provider group. Its conversion and equality invokers share suffix 35.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_EventSystems_EventTrigger_TriggerEvent_op_Implicit()
        {
            // The inline comment spells the type name with underscores. The declared type is
            // UnityEngine.Object, as everywhere else.
            UnityEngine.Object global_exists = default /* UnityEngine_EventSystems_EventTrigger_TriggerEvent */;
            // A null operand converts to false.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Unary invoker, two type arguments.
            var Func_UnityEngine_EventSystems_EventTrigger_TriggerEvent_Object_Boolean_35 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_UnityEngine_EventSystems_EventTrigger_TriggerEvent_Object_Boolean_35.Invoke(default, global_exists);
            Func_UnityEngine_EventSystems_EventTrigger_TriggerEvent_Object_Boolean_35.Invoke(default);
        }

        /// <summary>
        /// Equality stub reusing suffix 35.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_EventSystems_EventTrigger_TriggerEvent_op_Equality()
        {
            UnityEngine.Object global_a = default /* UnityEngine_EventSystems_EventTrigger_TriggerEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // true when both sides are null.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // Three type arguments for this comparison.
            var Func_UnityEngine_EventSystems_EventTrigger_TriggerEvent_Object_Boolean_35 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_UnityEngine_EventSystems_EventTrigger_TriggerEvent_Object_Boolean_35.Invoke(default, global_a, global_b);
            Func_UnityEngine_EventSystems_EventTrigger_TriggerEvent_Object_Boolean_35.Invoke(default);
        }

        /// <summary>
        /// Inequality stub in this group, suffix 36.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_EventSystems_EventTrigger_TriggerEvent_op_Inequality()
        {
            UnityEngine.Object global_a = default /* UnityEngine_EventSystems_EventTrigger_TriggerEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // false when both sides are null.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // Binary invoker, the same shape as the equality stub's.
            var Func_UnityEngine_EventSystems_EventTrigger_TriggerEvent_Object_Boolean_36 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_UnityEngine_EventSystems_EventTrigger_TriggerEvent_Object_Boolean_36.Invoke(default, global_a, global_b);
            Func_UnityEngine_EventSystems_EventTrigger_TriggerEvent_Object_Boolean_36.Invoke(default);
        }

        /// <summary>
        /// Provider group whose invoker locals, like the suffix 33 group, have no type segment. The
        /// conversion and equality stubs share suffix 37.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEvent_op_Implicit()
        {
            // The null operand for the unary conversion.
            UnityEngine.Object global_exists = default /* UnityEvent */;
            // The stored value is false.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Two type arguments.
            var Func_Object_Boolean_37 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_Object_Boolean_37.Invoke(default, global_exists);
            Func_Object_Boolean_37.Invoke(default);
        }

        /// <summary>
        /// Equality stub reusing the name with suffix 37, now with three type arguments.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEvent_op_Equality()
        {
            UnityEngine.Object global_a = default /* UnityEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Two null operands compare equal.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // The operands passed to Invoke below are the same nulls just compared.
            var Func_Object_Boolean_37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_Object_Boolean_37.Invoke(default, global_a, global_b);
            Func_Object_Boolean_37.Invoke(default);
        }

        /// <summary>
        /// Inequality stub in this group, suffix 38.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEvent_op_Inequality()
        {
            UnityEngine.Object global_a = default /* UnityEvent */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // The comparison yields false.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // Three type arguments for the binary operator.
            var Func_Object_Boolean_38 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_Object_Boolean_38.Invoke(default, global_a, global_b);
            Func_Object_Boolean_38.Invoke(default);
        }

        /// <summary>
        /// Next provider group. Its conversion and equality invokers share suffix 39.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEventBase_op_Implicit()
        {
            // The single operand defaults to null.
            UnityEngine.Object global_exists = default /* UnityEventBase */;
            // The conversion of null gives false.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Unary shape, Object to bool.
            var Func_UnityEngine_Events_UnityEventBase_Object_Boolean_39 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_UnityEngine_Events_UnityEventBase_Object_Boolean_39.Invoke(default, global_exists);
            Func_UnityEngine_Events_UnityEventBase_Object_Boolean_39.Invoke(default);
        }

        /// <summary>
        /// Equality stub sharing suffix 39.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEventBase_op_Equality()
        {
            UnityEngine.Object global_a = default /* UnityEventBase */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Two nulls give true.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // Binary shape, Object, Object, bool.
            var Func_UnityEngine_Events_UnityEventBase_Object_Boolean_39 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_UnityEngine_Events_UnityEventBase_Object_Boolean_39.Invoke(default, global_a, global_b);
            Func_UnityEngine_Events_UnityEventBase_Object_Boolean_39.Invoke(default);
        }

        /// <summary>
        /// Inequality stub in this group, suffix 40.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEventBase_op_Inequality()
        {
            UnityEngine.Object global_a = default /* UnityEventBase */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Two nulls give false.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // Same arity as the equality invoker above.
            var Func_UnityEngine_Events_UnityEventBase_Object_Boolean_40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_UnityEngine_Events_UnityEventBase_Object_Boolean_40.Invoke(default, global_a, global_b);
            Func_UnityEngine_Events_UnityEventBase_Object_Boolean_40.Invoke(default);
        }

        /// <summary>
        /// Next provider group. Its conversion and equality invokers share suffix 41.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_op_Implicit()
        {
            // Null operand for the conversion.
            UnityEngine.Object global_exists = default /* LayerNames */;
            // The stored result is false.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Two type arguments for the unary form.
            var Func_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_Object_Boolean_41 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_Object_Boolean_41.Invoke(default, global_exists);
            Func_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_Object_Boolean_41.Invoke(default);
        }

        /// <summary>
        /// Equality stub sharing suffix 41 with the conversion stub.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_op_Equality()
        {
            UnityEngine.Object global_a = default /* LayerNames */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // null == null yields true.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // Three type arguments for the binary comparison.
            var Func_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_Object_Boolean_41 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_Object_Boolean_41.Invoke(default, global_a, global_b);
            Func_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_Object_Boolean_41.Invoke(default);
        }

        /// <summary>
        /// Inequality stub in this group, suffix 42.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_op_Inequality()
        {
            UnityEngine.Object global_a = default /* LayerNames */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // false for two nulls.
            System.Boolean returnVal_inequalityOperator = (Object)global_a != (Object)global_b;

            // The invoker matches the equality stub's generic arguments.
            var Func_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_Object_Boolean_42 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Func_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_Object_Boolean_42.Invoke(default, global_a, global_b);
            Func_UnityEngine_LowLevelPhysics2D_PhysicsLayers_LayerNames_Object_Boolean_42.Invoke(default);
        }

        /// <summary>
        /// Last provider group, with only a conversion stub and an equality stub. Its suffixes are
        /// 43 and 44.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsMask_op_Implicit()
        {
            // The single operand is null.
            UnityEngine.Object global_exists = default /* PhysicsMask */;
            // The conversion gives false.
            System.Boolean returnVal_implicitExists = (bool)global_exists;

            // Unary invoker, two type arguments.
            var Func_UnityEngine_LowLevelPhysics2D_PhysicsMask_Object_Boolean_43 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Func_UnityEngine_LowLevelPhysics2D_PhysicsMask_Object_Boolean_43.Invoke(default, global_exists);
            Func_UnityEngine_LowLevelPhysics2D_PhysicsMask_Object_Boolean_43.Invoke(default);
        }

        /// <summary>
        /// Equality stub for the last group. Its invoker takes 44 rather than sharing the
        /// conversion stub's 43.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsMask_op_Equality()
        {
            UnityEngine.Object global_a = default /* PhysicsMask */;
            UnityEngine.Object global_b = default /* UnityEngine.Object */;
            // Both operands are null, so the comparison stores true.
            System.Boolean returnVal_equalityOperator = (Object)global_a == (Object)global_b;

            // Three type arguments: the two Object operands and the bool result.
            var Func_UnityEngine_LowLevelPhysics2D_PhysicsMask_Object_Boolean_44 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The leading default is followed by the two null operands compared above.
            Func_UnityEngine_LowLevelPhysics2D_PhysicsMask_Object_Boolean_44.Invoke(default, global_a, global_b);
            // The closing single-argument call passes only the leading default, the same as the
            // second call in every stub.
            Func_UnityEngine_LowLevelPhysics2D_PhysicsMask_Object_Boolean_44.Invoke(default);
        }
    }
}
