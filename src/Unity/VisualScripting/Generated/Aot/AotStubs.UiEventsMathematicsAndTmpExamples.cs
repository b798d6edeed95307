/*
 * Keeps a set of operator methods, and the StaticFunctionInvoker generic types that wrap them,
 * referenced in compiled code. The Preserve attribute stops Unity's code stripping from removing
 * each method, and each method body names concrete generic types and operator calls that an
 * ahead-of-time compiler can then see. Every method follows the same three steps. It builds an
 * invoker over Object-typed arguments, passing null to the constructor. It applies the matching
 * operator (==, != or the conversion to bool) directly to null locals. It then calls Invoke once
 * with the full argument list and once with only the leading null. The methods are static, share
 * no state and need no call order. Although the method names point at UI, mathematics and TMPro
 * types, every operator used here is one of UnityEngine's Object.
 */
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// The Preserve attribute from UnityEngine.Scripting keeps this method from being removed
        /// by code stripping, along with the generic and operator references in its body.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_MaskableGraphic_CullStateChangedEvent_op_Equality()
        {
            // The three type arguments line up with the equality check below: two Object operands
            // and a bool result. The constructor receives null.
            StaticFunctionInvoker<Object, Object, bool> invoker139 = new StaticFunctionInvoker<Object, Object, bool>(null);
            // Both operands start as null, so the comparison needs no live object.
            Object left119 = null;
            Object right119 = null;
            // With both sides null, Object's equality operator yields true. Writing the comparison
            // out makes the operator a direct reference in compiled code.
            bool returnValue119 = (left119 == right119);
            // This call passes a null first argument followed by the two operands, one for each
            // Object type argument of the invoker.
            invoker139.Invoke(null, left119, right119);
            // Calling Invoke again with only the leading null references a second, shorter call
            // shape on the same closed generic type.
            invoker139.Invoke(null);
        }

        /// <summary>
        /// Same layout as the equality stub above, but it uses the inequality operator.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_MaskableGraphic_CullStateChangedEvent_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker140 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left120 = null;
            Object right120 = null;
            // Two null references are not different under Object's operator, so this evaluates to
            // false.
            bool returnValue120 = (left120 != right120);
            invoker140.Invoke(null, left120, right120);
            invoker140.Invoke(null);
        }

        /// <summary>
        /// This is the single-operand form: the invoker has one Object input and a bool result,
        /// matching a conversion of Object to bool.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Navigation_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker141 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg121 = null;
            // The cast goes through Object's conversion to bool. For a null reference that
            // conversion returns false instead of throwing, unlike unboxing a plain object.
            bool returnValue121 = (bool)arg121;
            // Only one operand follows the leading null here, matching the invoker's single input
            // type argument.
            invoker141.Invoke(null, arg121);
            invoker141.Invoke(null);
        }

        /// <summary>
        /// Equality stub again. The name differs, but the operand type is still Object, so the same
        /// operator is referenced.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Navigation_op_Equality()
        {
            // Each stub builds its own invoker instance, so no invoker is shared between methods.
            StaticFunctionInvoker<Object, Object, bool> invoker142 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left122 = null;
            Object right122 = null;
            // null == null through Object's operator evaluates to true here as well.
            bool returnValue122 = (left122 == right122);
            invoker142.Invoke(null, left122, right122);
            // The single-argument Invoke follows the full call, so both call forms stay referenced
            // for this closed type.
            invoker142.Invoke(null);
        }

        /// <summary>
        /// The name refers to a navigation type, yet this inequality stub compares Object operands
        /// like every other inequality stub in the class.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Navigation_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker143 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left123 = null;
            Object right123 = null;
            // Both operands are null, so != gives false.
            bool returnValue123 = (left123 != right123);
            invoker143.Invoke(null, left123, right123);
            invoker143.Invoke(null);
        }

        /// <summary>
        /// Conversion stub using the same Object-to-bool shape as the navigation one above.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ScrollRect_ScrollRectEvent_op_Implicit()
        {
            // The type arguments are one Object input and a bool output, the same shape as the
            // conversion two lines below.
            StaticFunctionInvoker<Object, bool> invoker144 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg124 = null;
            // The argument is null, so this conversion always evaluates to false.
            bool returnValue124 = (bool)arg124;
            invoker144.Invoke(null, arg124);
            invoker144.Invoke(null);
        }

        /// <summary>
        /// Equality form for the scroll-rect name. Its two null Object operands compare equal,
        /// giving true.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ScrollRect_ScrollRectEvent_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker145 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left125 = null;
            Object right125 = null;
            bool returnValue125 = (left125 == right125);
            // Invoke receives the same null operands that were compared just above, so the direct
            // operator use and the invoker call take identical inputs.
            invoker145.Invoke(null, left125, right125);
            invoker145.Invoke(null);
        }

        /// <summary>
        /// Inequality form; != on two nulls evaluates to false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ScrollRect_ScrollRectEvent_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker146 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left126 = null;
            Object right126 = null;
            bool returnValue126 = (left126 != right126);
            invoker146.Invoke(null, left126, right126);
            // In every stub, the single-argument Invoke comes after the full call, so both shapes
            // are referenced together.
            invoker146.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the scrollbar name. It still operates on Object rather than on any
        /// scrollbar type.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Scrollbar_ScrollEvent_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker147 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg127 = null;
            // Object's bool conversion reports whether the reference denotes an existing object,
            // so it returns false for null.
            bool returnValue127 = (bool)arg127;
            invoker147.Invoke(null, arg127);
            invoker147.Invoke(null);
        }

        /// <summary>
        /// Equality stub: null compared with null through Object's overloaded operator gives true.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Scrollbar_ScrollEvent_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker148 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left128 = null;
            Object right128 = null;
            bool returnValue128 = (left128 == right128);
            invoker148.Invoke(null, left128, right128);
            invoker148.Invoke(null);
        }

        /// <summary>
        /// Inequality stub on two null Object operands; the result is false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Scrollbar_ScrollEvent_op_Inequality()
        {
            // The generic arguments Object, Object, bool match the != operator's two operands and
            // its result.
            StaticFunctionInvoker<Object, Object, bool> invoker149 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left129 = null;
            Object right129 = null;
            bool returnValue129 = (left129 != right129);
            invoker149.Invoke(null, left129, right129);
            invoker149.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the slider-named entry, with a null Object operand.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Slider_SliderEvent_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker150 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg130 = null;
            // Evaluates to false for the null argument.
            bool returnValue130 = (bool)arg130;
            invoker150.Invoke(null, arg130);
            invoker150.Invoke(null);
        }

        /// <summary>
        /// Equality stub; it yields true for two nulls.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Slider_SliderEvent_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker151 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left131 = null;
            Object right131 = null;
            bool returnValue131 = (left131 == right131);
            invoker151.Invoke(null, left131, right131);
            invoker151.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; it yields false for two nulls.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Slider_SliderEvent_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker152 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left132 = null;
            Object right132 = null;
            bool returnValue132 = (left132 != right132);
            invoker152.Invoke(null, left132, right132);
            invoker152.Invoke(null);
        }

        /// <summary>
        /// Despite the sprite-state name, the argument type is Object, so the bool conversion of
        /// Object is what gets referenced.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_SpriteState_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker153 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg133 = null;
            bool returnValue133 = (bool)arg133;
            invoker153.Invoke(null, arg133);
            invoker153.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the sprite-state name. Its operator and inputs are the same as in the
        /// earlier equality stubs.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_SpriteState_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker154 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left134 = null;
            Object right134 = null;
            bool returnValue134 = (left134 == right134);
            invoker154.Invoke(null, left134, right134);
            invoker154.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; it evaluates to false because both operands are null.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_SpriteState_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker155 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left135 = null;
            Object right135 = null;
            bool returnValue135 = (left135 != right135);
            invoker155.Invoke(null, left135, right135);
            invoker155.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the toggle-named entry; null converts to false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Toggle_ToggleEvent_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker156 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg136 = null;
            bool returnValue136 = (bool)arg136;
            invoker156.Invoke(null, arg136);
            invoker156.Invoke(null);
        }

        /// <summary>
        /// Equality stub; it yields true for the two null operands.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Toggle_ToggleEvent_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker157 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left137 = null;
            Object right137 = null;
            bool returnValue137 = (left137 == right137);
            invoker157.Invoke(null, left137, right137);
            invoker157.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; it yields false for the two null operands.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Toggle_ToggleEvent_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker158 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left138 = null;
            Object right138 = null;
            bool returnValue138 = (left138 != right138);
            invoker158.Invoke(null, left138, right138);
            invoker158.Invoke(null);
        }

        /// <summary>
        /// The name refers to a mathematics vector type, but the code converts an Object to bool.
        /// It therefore references Object's conversion, not any vector operator.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker159 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg139 = null;
            // With arg139 null, the conversion returns false.
            bool returnValue139 = (bool)arg139;
            invoker159.Invoke(null, arg139);
            invoker159.Invoke(null);
        }

        /// <summary>
        /// Equality here compares Object operands, not vector values; two nulls compare equal.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker160 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left140 = null;
            Object right140 = null;
            bool returnValue140 = (left140 == right140);
            invoker160.Invoke(null, left140, right140);
            invoker160.Invoke(null);
        }

        /// <summary>
        /// Inequality over Object operands; two nulls are not unequal, so the value is false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker161 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left141 = null;
            Object right141 = null;
            bool returnValue141 = (left141 != right141);
            invoker161.Invoke(null, left141, right141);
            invoker161.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under a matrix-style name. The operand is still a null Object, which
        /// converts to false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2x2_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker162 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg142 = null;
            bool returnValue142 = (bool)arg142;
            invoker162.Invoke(null, arg142);
            invoker162.Invoke(null);
        }

        /// <summary>
        /// Equality stub; null == null gives true.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2x2_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker163 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left143 = null;
            Object right143 = null;
            bool returnValue143 = (left143 == right143);
            invoker163.Invoke(null, left143, right143);
            invoker163.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; null != null gives false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2x2_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker164 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left144 = null;
            Object right144 = null;
            bool returnValue144 = (left144 != right144);
            invoker164.Invoke(null, left144, right144);
            invoker164.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under a quaternion name. The code references only Object's bool
        /// conversion, which gives false for null.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_quaternion_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker165 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg145 = null;
            bool returnValue145 = (bool)arg145;
            invoker165.Invoke(null, arg145);
            invoker165.Invoke(null);
        }

        /// <summary>
        /// Equality stub; null == null through Object's operator is true.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_quaternion_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker166 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left146 = null;
            Object right146 = null;
            bool returnValue146 = (left146 == right146);
            invoker166.Invoke(null, left146, right146);
            invoker166.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; null != null is false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_quaternion_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker167 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left147 = null;
            Object right147 = null;
            bool returnValue147 = (left147 != right147);
            invoker167.Invoke(null, left147, right147);
            invoker167.Invoke(null);
        }

        /// <summary>
        /// First stub in the TMPro-named group. It uses the same conversion pattern: one null
        /// Object argument, converted to false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_DigitValidator_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker168 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg148 = null;
            bool returnValue148 = (bool)arg148;
            invoker168.Invoke(null, arg148);
            invoker168.Invoke(null);
        }

        /// <summary>
        /// Equality stub with the same operator, operand types and null inputs as the UI and
        /// mathematics groups.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_DigitValidator_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker169 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left149 = null;
            Object right149 = null;
            bool returnValue149 = (left149 == right149);
            invoker169.Invoke(null, left149, right149);
            invoker169.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; it evaluates to false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_DigitValidator_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker170 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left150 = null;
            Object right150 = null;
            bool returnValue150 = (left150 != right150);
            invoker170.Invoke(null, left150, right150);
            invoker170.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; a null Object converts to false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PhoneNumberValidator_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker171 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg151 = null;
            bool returnValue151 = (bool)arg151;
            invoker171.Invoke(null, arg151);
            invoker171.Invoke(null);
        }

        /// <summary>
        /// Equality stub; it evaluates to true.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PhoneNumberValidator_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker172 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left152 = null;
            Object right152 = null;
            bool returnValue152 = (left152 == right152);
            invoker172.Invoke(null, left152, right152);
            invoker172.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; it evaluates to false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PhoneNumberValidator_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker173 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left153 = null;
            Object right153 = null;
            bool returnValue153 = (left153 != right153);
            invoker173.Invoke(null, left153, right153);
            invoker173.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. The invoker and the cast both use Object as the single input type.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_TextEventHandler_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker174 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg154 = null;
            bool returnValue154 = (bool)arg154;
            invoker174.Invoke(null, arg154);
            invoker174.Invoke(null);
        }

        /// <summary>
        /// Equality stub: a two-operand invoker plus a direct == on nulls, which gives true.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_TextEventHandler_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker175 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left155 = null;
            Object right155 = null;
            bool returnValue155 = (left155 == right155);
            invoker175.Invoke(null, left155, right155);
            invoker175.Invoke(null);
        }

        /// <summary>
        /// Inequality stub: a two-operand invoker plus a direct != on nulls, which gives false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_TextEventHandler_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker176 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left156 = null;
            Object right156 = null;
            bool returnValue156 = (left156 != right156);
            invoker176.Invoke(null, left156, right156);
            invoker176.Invoke(null);
        }

        /// <summary>
        /// First conversion stub in the benchmark-named group; a null Object converts to false.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker177 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg157 = null;
            bool returnValue157 = (bool)arg157;
            invoker177.Invoke(null, arg157);
            invoker177.Invoke(null);
        }

        /// <summary>
        /// Equality stub; it evaluates to true for two nulls.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker178 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left158 = null;
            Object right158 = null;
            bool returnValue158 = (left158 == right158);
            invoker178.Invoke(null, left158, right158);
            invoker178.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; it evaluates to false for two nulls.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker179 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left159 = null;
            Object right159 = null;
            bool returnValue159 = (left159 != right159);
            invoker179.Invoke(null, left159, right159);
            invoker179.Invoke(null);
        }

        /// <summary>
        /// Conversion stub with one null Object input and a bool result.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_UGUI_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker180 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg160 = null;
            bool returnValue160 = (bool)arg160;
            invoker180.Invoke(null, arg160);
            invoker180.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the two null operands compare equal.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_UGUI_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker181 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left161 = null;
            Object right161 = null;
            bool returnValue161 = (left161 == right161);
            invoker181.Invoke(null, left161, right161);
            invoker181.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; the two null operands do not compare unequal.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_UGUI_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker182 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left162 = null;
            Object right162 = null;
            bool returnValue162 = (left162 != right162);
            invoker182.Invoke(null, left162, right162);
            invoker182.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; the cast on the null argument yields false.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark02_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker183 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg163 = null;
            bool returnValue163 = (bool)arg163;
            invoker183.Invoke(null, arg163);
            invoker183.Invoke(null);
        }

        /// <summary>
        /// Equality stub over Object operands, giving true.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark02_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker184 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left164 = null;
            Object right164 = null;
            bool returnValue164 = (left164 == right164);
            invoker184.Invoke(null, left164, right164);
            invoker184.Invoke(null);
        }

        /// <summary>
        /// Inequality stub over Object operands, giving false.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark02_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker185 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left165 = null;
            Object right165 = null;
            bool returnValue165 = (left165 != right165);
            invoker185.Invoke(null, left165, right165);
            invoker185.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; same one-input invoker shape as the other conversion stubs.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark03_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker186 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg166 = null;
            bool returnValue166 = (bool)arg166;
            invoker186.Invoke(null, arg166);
            invoker186.Invoke(null);
        }

        /// <summary>
        /// Equality stub; null == null is true.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark03_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker187 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left167 = null;
            Object right167 = null;
            bool returnValue167 = (left167 == right167);
            invoker187.Invoke(null, left167, right167);
            invoker187.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; null != null is false.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark03_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker188 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left168 = null;
            Object right168 = null;
            bool returnValue168 = (left168 != right168);
            invoker188.Invoke(null, left168, right168);
            invoker188.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; a null Object converts to false.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark04_op_Implicit()
        {
            StaticFunctionInvoker<Object, bool> invoker189 = new StaticFunctionInvoker<Object, bool>(null);
            Object arg169 = null;
            bool returnValue169 = (bool)arg169;
            invoker189.Invoke(null, arg169);
            invoker189.Invoke(null);
        }

        /// <summary>
        /// Equality stub; it references Object's == with two null operands, giving true.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark04_op_Equality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker190 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left169 = null;
            Object right169 = null;
            bool returnValue169 = (left169 == right169);
            invoker190.Invoke(null, left169, right169);
            invoker190.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; it references Object's != with two null operands, giving false.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark04_op_Inequality()
        {
            StaticFunctionInvoker<Object, Object, bool> invoker191 = new StaticFunctionInvoker<Object, Object, bool>(null);
            Object left170 = null;
            Object right170 = null;
            bool returnValue170 = (left170 != right170);
            invoker191.Invoke(null, left170, right170);
            // This last single-argument call matches every other stub: none of the methods returns
            // a value or touches shared state.
            invoker191.Invoke(null);
        }
    }
}
