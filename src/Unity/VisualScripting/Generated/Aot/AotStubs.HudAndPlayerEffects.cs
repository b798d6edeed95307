/*
 * Declares static methods that each reference one operator of UnityEngine.Object and one
 * StaticFunctionInvoker instantiation, so an ahead-of-time build has concrete code for those
 * generic invoker types, which wrap a MethodInfo for a static function. Every method follows the
 * same steps: declare default Object values, apply the operator directly, construct an invoker
 * around a null MethodInfo, then call Invoke once with the target and its arguments and once with
 * the target alone. The methods share no state and need no call order. Every value is a default,
 * so their effect lies in the types and members they name. Each method types its operands as
 * Object rather than the type in its name, so every trio references the same three operators.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using Unity.VisualScripting;
    using UnityEngine;
    public partial class AotStubs
    {
        /// <summary>
        /// AutoDestroy trio, implicit bool conversion: Object to bool is a one-parameter static
        /// function, hence StaticFunctionInvoker&lt;Object, bool&gt;, where the first type argument
        /// is the parameter and the last is the return type. Preserve keeps the Unity code linker
        /// from stripping the method even when nothing calls it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AutoDestroy_op_Implicit()
        {
            // default(Object) is null, so arg0 only supplies the static type for the cast and for
            // the invoker calls below.
            Object arg0 = default(Object); 
            // Written as a direct cast so the conversion operator itself is referenced. On a null
            // Object the conversion yields false.
            var u0 = (bool)arg0;
            // The MethodInfo given is null. The constructor call is here to instantiate the
            // generic invoker type with exactly these type arguments.
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            // The target is default because the wrapped function is static and needs no instance.
            // The single argument follows the target.
            i0.Invoke(default, arg0);
            // Second call shape, target only with no arguments, so the overload that takes just a
            // target is referenced as well.
            i0.Invoke(default);
        }
        /// <summary>
        /// AutoDestroy equality: two Object operands and a bool result, so the invoker takes three
        /// type arguments, both parameters first and the result last.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AutoDestroy_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Both operands are null, and Object's == treats two nulls as equal, so u0 would be
            // true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            // Target first, then the two operands in the same order as the operator's parameters.
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// AutoDestroy inequality has the same shape as equality, so it uses the same invoker
        /// instantiation; only the operator referenced in the body differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AutoDestroy_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // With both operands null, != gives false, the negation of the equality result above.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// ByteAnimation trio repeats the AutoDestroy pattern exactly. Its operand is still typed
        /// Object, so it references the same conversion, not one declared on a separate type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ByteAnimation_op_Implicit()
        {
            Object arg0 = default(Object); 
            // Same cast as in the first trio. A null operand again gives false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// Equality for ByteAnimation, built on the three-type-argument invoker, Object, Object,
        /// bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ByteAnimation_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Two default operands compare equal, so this expression evaluates to true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// Inequality for ByteAnimation. Its invoker type matches equality's, since both operators
        /// take two Objects and return bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ByteAnimation_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlayerSounds trio begins with the bool conversion. Changing the operand type here would
        /// change which operator and which invoker instantiation get referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlayerSounds_op_Implicit()
        {
            Object arg0 = default(Object); 
            // The cast must stay explicit so the conversion operator appears in the compiled body.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlayerSounds equality, two Object parameters and a bool result.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlayerSounds_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // null == null under Object's operator gives true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlayerSounds inequality. The body mirrors equality apart from the operator token.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlayerSounds_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // null != null gives false here.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlaySoundOnContact trio, conversion first, with a one-parameter invoker over Object and
        /// bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlaySoundOnContact_op_Implicit()
        {
            Object arg0 = default(Object); 
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            // Invoke receives a default target and the null arg0, the call shape for a
            // one-argument static function.
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlaySoundOnContact equality follows the two-operand pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlaySoundOnContact_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Both sides are null, so the comparison is true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlaySoundOnContact inequality references != with the same invoker type as equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlaySoundOnContact_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// HealthUI trio. Its three methods match the earlier trios line for line, since all
        /// operands are Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void HealthUI_op_Implicit()
        {
            Object arg0 = default(Object); 
            // A null Object converts to false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// HealthUI equality, invoker with Object, Object, bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void HealthUI_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Two nulls compare equal, giving true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// HealthUI inequality, the negated comparison on the same operand types.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void HealthUI_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Result with two nulls is false.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// LifeCoinUI trio opens with the bool conversion, one parameter and one result.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LifeCoinUI_op_Implicit()
        {
            Object arg0 = default(Object); 
            // The same conversion as every other _op_Implicit method; a null operand gives false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            // Argument-passing overload: the default target, then the single operand.
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// LifeCoinUI equality, the two-operand form.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LifeCoinUI_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Evaluates to true for two default operands.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// LifeCoinUI inequality, whose invoker instantiation is shared with equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LifeCoinUI_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Evaluates to false for two default operands.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// ManaBarUI trio, bool conversion, Object to bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ManaBarUI_op_Implicit()
        {
            Object arg0 = default(Object); 
            // Null converts to false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// ManaBarUI equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ManaBarUI_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // null == null is true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// ManaBarUI inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ManaBarUI_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // null != null is false.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// Panel trio, the implicit conversion with its one-parameter invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Panel_op_Implicit()
        {
            Object arg0 = default(Object); 
            // The conversion on a null Object yields false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            // Target-plus-argument overload, one argument.
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// Panel equality; two Object operands give a three-argument invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Panel_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Both default, so equal: true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// Panel inequality, same operand and result types as equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Panel_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Both default, so not unequal: false.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlayerMana trio, conversion first.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlayerMana_op_Implicit()
        {
            Object arg0 = default(Object); 
            // Null gives false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlayerMana equality, two parameters then the bool result in the invoker's type
        /// arguments.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlayerMana_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // true for two nulls.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlayerMana inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlayerMana_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // false for two nulls.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// UIManager trio follows the shared pattern: cast, then invoker construction, then the two
        /// Invoke shapes.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UIManager_op_Implicit()
        {
            Object arg0 = default(Object); 
            // Conversion of a null Object, false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// UIManager equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UIManager_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Two nulls, equal.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// UIManager inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UIManager_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Two nulls, not unequal.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// ChihuaFace trio, bool conversion with the one-parameter invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ChihuaFace_op_Implicit()
        {
            Object arg0 = default(Object); 
            // A null operand converts to false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            // Default target and the single operand.
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// ChihuaFace equality over two Object operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ChihuaFace_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Both null, so the result is true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// ChihuaFace inequality, sharing equality's invoker instantiation.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ChihuaFace_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Both null, so the result is false.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// TipManagerParom trio, conversion first, its name kept as it stands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TipManagerParom_op_Implicit()
        {
            Object arg0 = default(Object); 
            // false for the null operand.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// TipManagerParom equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TipManagerParom_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // true for two null operands.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// TipManagerParom inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TipManagerParom_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // false for two null operands.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// GlowPulse trio, bool conversion.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GlowPulse_op_Implicit()
        {
            Object arg0 = default(Object); 
            // Null converts to false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// GlowPulse equality, Object, Object, bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GlowPulse_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Two nulls compare equal.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// GlowPulse inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GlowPulse_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Two nulls are not unequal.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// RedOrbAnimEvents trio, conversion with the one-parameter invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RedOrbAnimEvents_op_Implicit()
        {
            Object arg0 = default(Object); 
            // false for a null Object.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// RedOrbAnimEvents equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RedOrbAnimEvents_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Evaluates to true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// RedOrbAnimEvents inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RedOrbAnimEvents_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Evaluates to false.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// RubFirstAnimEvents trio, bool conversion first.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RubFirstAnimEvents_op_Implicit()
        {
            Object arg0 = default(Object); 
            // Null gives false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// RubFirstAnimEvents equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RubFirstAnimEvents_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // null == null, true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// RubFirstAnimEvents inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RubFirstAnimEvents_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // null != null, false.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// CharlieFirstInterraction trio, name kept as written, conversion first.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieFirstInterraction_op_Implicit()
        {
            Object arg0 = default(Object); 
            // The conversion of null gives false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// CharlieFirstInterraction equality over two Objects.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieFirstInterraction_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Both default, so equal.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// CharlieFirstInterraction inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharlieFirstInterraction_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Both default, so not unequal.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// RespawnTrigger trio, bool conversion with the one-parameter invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RespawnTrigger_op_Implicit()
        {
            Object arg0 = default(Object); 
            // false for a null operand.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// RespawnTrigger equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RespawnTrigger_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Two nulls give true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// RespawnTrigger inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RespawnTrigger_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Two nulls give false.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// SaviotEffect trio, name kept as it stands, conversion first.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SaviotEffect_op_Implicit()
        {
            Object arg0 = default(Object); 
            // Null converts to false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// SaviotEffect equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SaviotEffect_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // true for two nulls.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// SaviotEffect inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SaviotEffect_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // false for two nulls.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlatformMover trio, the conversion with the Object-to-bool invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlatformMover_op_Implicit()
        {
            Object arg0 = default(Object); 
            // A null operand gives false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlatformMover equality, two-parameter invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlatformMover_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Both null, so true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlatformMover inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlatformMover_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Both null, so false.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlatformParenting trio, last in this class part, still the same conversion-then-invoker
        /// pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlatformParenting_op_Implicit()
        {
            Object arg0 = default(Object); 
            // The conversion of null yields false.
            var u0 = (bool)arg0;
            var i0 = new StaticFunctionInvoker<Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0);
            // Target-only overload, as in every method of this class part.
            i0.Invoke(default);
        }
        /// <summary>
        /// PlatformParenting equality, two Object operands and a bool result.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlatformParenting_op_Equality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Two default operands compare equal, true.
            var u0 = arg0 == arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
        /// <summary>
        /// PlatformParenting inequality, the final stub, with the same invoker type as its equality
        /// partner.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PlatformParenting_op_Inequality()
        {
            Object arg0 = default(Object); 
            Object arg1 = default(Object); 
            // Two default operands are not unequal, false.
            var u0 = arg0 != arg1;
            var i0 = new StaticFunctionInvoker<Object, Object, bool>(default(System.Reflection.MethodInfo));
            i0.Invoke(default, arg0, arg1);
            i0.Invoke(default);
        }
    }
}
