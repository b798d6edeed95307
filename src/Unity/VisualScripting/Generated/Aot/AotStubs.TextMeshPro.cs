/*
 * Makes the compiled build reference UnityEngine.Object's equality, inequality and bool-conversion
 * operators, together with matching closed StaticFunctionInvoker types, under stub names drawn
 * from TMPro types and one input-system type. Each stub declares null UnityEngine.Object locals
 * and applies the operator to them, discarding the result. It then builds an invoker for the
 * operator's signature from a null MethodInfo and calls two Invoke overloads. Every stub is static
 * and uses only its own locals, so stubs share no state and need no call order. The operator stubs
 * follow two shapes: two operands for == and !=, one operand for the bool cast.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot {

    /// <summary>Generated stubs for AOT compiling on IL2CPP platforms.</summary>
    public partial class AotStubs {
        /// <summary>Generated stub method to guide AOT code generation using UnityEngine.InputSystem.EnhancedTouch.TouchSimulation.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Inequality() {
            // Both locals are declared as UnityEngine.Object and start as null. The declared type,
            // not the stub's name, decides which operator overload the comparison below binds to.
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The discard is required because a bare comparison is not a legal C# statement;
            // assigning to _ keeps the operator call in the compiled body. With both operands
            // null, UnityEngine.Object's inequality operator yields false.
            _ = obj0 != obj1;
            // The type arguments mirror the operator's signature: two UnityEngine.Object
            // parameters and a Boolean result. If the compared types change, these arguments must
            // change with them, or the instantiation no longer matches the operator.
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            // default(System.Reflection.MethodInfo) is null. The constructor call puts the closed
            // generic type's constructor into compiled code; it does not yield a usable invoker.
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // Null fills the first parameter, since the operator being mirrored is static and has
            // no receiver. The two further arguments match the generic parameter types, so Invoke
            // is referenced with the operator's full argument list.
            stu2.Invoke(null, obj0, obj1);
            // The one-argument call references a different Invoke overload of the same closed
            // type, so both invocation paths are compiled for it.
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_Asset.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_Asset_op_Implicit() {
            // A single operand is enough because the conversion being mirrored takes one
            // UnityEngine.Object and returns a bool.
            UnityEngine.Object obj0 = default;
            // The explicit cast invokes UnityEngine.Object's user-defined conversion to bool, and
            // for the null default it yields false. A cast alone cannot stand as a statement, so
            // the discard is needed here too.
            _ = (System.Boolean)obj0;
            // This stub uses two type arguments, against three in the comparison stubs: one
            // parameter plus the Boolean result.
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // Null is passed where a static member needs no instance, followed by the single
            // operand the conversion takes.
            stu1.Invoke(null, obj0);
            // Referencing the shorter overload as well keeps both Invoke entry points of this
            // two-argument closed type in the build.
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_Asset.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_Asset_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj2 = default;
            // Both locals are declared as UnityEngine.Object, so this binds to its equality
            // operator. Two null defaults compare as equal, so the discarded value is true.
            _ = obj0 == obj2;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu3;
            // This is the same three-argument closed invoker type as in the inequality stubs. Only
            // the mirrored operator differs, not the instantiation.
            stu3 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The operands are passed in the same order the comparison above used them, obj0 then
            // obj2.
            stu3.Invoke(null, obj0, obj2);
            stu3.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_Asset.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_Asset_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // obj0 and obj1 are both null here, so the inequality operator would return false. The
            // value is dropped; only the call matters.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The typed Invoke is called with the two Object arguments, and null is passed where a
            // static member needs no instance.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_ColorGradient.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_ColorGradient_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // This converts to bool through UnityEngine.Object's implicit operator, and a null
            // reference converts to false.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // Calling Invoke with one Object argument references the overload that matches the
            // conversion's single parameter.
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_ColorGradient.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_ColorGradient_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Equality on two null UnityEngine.Object references yields true, and the result is
            // thrown away through the discard.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            // Invoke with only the leading null references a separate overload, so it is kept
            // alongside the typed call above.
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_ColorGradient.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_ColorGradient_op_Inequality() {
            // Locals start at default, which for a reference type is null. Nothing assigns them
            // afterward.
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            // The invoker is constructed from a null MethodInfo. It only carries the generic
            // instantiation, and nothing reads what it returns.
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_Dropdown.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_Dropdown_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // Whether written as an explicit cast or used in a boolean context, this compiles to
            // the op_Implicit call declared on UnityEngine.Object.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            // The generic arguments list parameter types first and the result type last: one
            // Object in, Boolean out.
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_Dropdown.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_Dropdown_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Because obj0 and obj1 are typed UnityEngine.Object, this compiles to a call of its
            // overloaded ==, not a plain reference comparison.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // Passing both operands exercises Invoke with the operator's full argument list, in
            // the same order as the comparison.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_Dropdown.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_Dropdown_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Comparing null with null through != gives false. The value goes to the discard.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            // This call sits beside the two-operand call. Removing either line drops that overload
            // from the set this stub references.
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_FontAsset.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_FontAsset_op_Implicit() {
            // The local is declared as UnityEngine.Object, not as a font-asset type, so the
            // conversion binds to the base-class operator.
            UnityEngine.Object obj0 = default;
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            // The constructor receives a null MethodInfo. The stub needs the constructor
            // referenced, not a working invoker.
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_FontAsset.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_FontAsset_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // This yields true for the two null defaults, and the value is discarded.
            _ = obj0 == obj1;
            // stu2 holds the only invoker in this method. Each stub builds its own, so no instance
            // is shared between stubs.
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_FontAsset.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_FontAsset_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The operator result is false for two nulls and is not kept.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The argument order matches the comparison above, and null again takes the place of a
            // receiver.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_InputField.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_InputField_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // A null UnityEngine.Object converts to false through the implicit bool operator.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            // The two-argument invoker type pairs the single Object parameter with the Boolean
            // result.
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_InputField.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_InputField_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Overload resolution uses the static types of obj0 and obj1, so the TMPro type in the
            // stub name has no effect on which == is called.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // These are the typed operands for the three-argument invoker, in left-to-right order.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_InputField.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_InputField_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Two nulls give false through !=, and the discard keeps the expression legal as a
            // statement.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            // If the operand types are changed, the generic arguments here must follow, so that
            // the referenced instantiation matches the operator being called.
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_InputValidator.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_InputValidator_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // The cast goes through the user-defined conversion and gives false for the null
            // default.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu1.Invoke(null, obj0);
            // The one-argument Invoke overload is referenced so it is compiled for this closed
            // type as well as the typed one.
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_InputValidator.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_InputValidator_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Equality of the two null defaults is true. The result is unused; the call is what
            // the stub needs.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // null, obj0 and obj1 line up with the receiver slot and the two UnityEngine.Object
            // parameters.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_InputValidator.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_InputValidator_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // This binds to UnityEngine.Object's != because both operands carry that static type.
            // Here null != null is false.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            // The invoker is constructed with a null MethodInfo only to reference the constructor
            // of this closed generic type.
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_PackageResourceImporterWindow.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // The implicit bool conversion of a null UnityEngine.Object gives false, and the value
            // is discarded.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The typed single-operand call is followed by the shorter overload on the next line.
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_PackageResourceImporterWindow.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // obj0 == obj1 with both null evaluates to true through UnityEngine.Object's operator.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            // This shorter call keeps the second Invoke overload referenced alongside the typed
            // one.
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_PackageResourceImporterWindow.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The result of the inequality is false for the two null defaults.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // Null is passed where a static operator has no receiver, followed by both operands.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_ScrollbarEventHandler.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // This compiles to UnityEngine.Object's op_Implicit to bool. With a null operand the
            // result is false.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            // The instantiation is built from a null MethodInfo, and nothing afterward reads from
            // it.
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_ScrollbarEventHandler.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Null equals null under the overloaded ==, so the discarded value is true.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            // The three type arguments track the equality operator: left operand, right operand,
            // Boolean result.
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_ScrollbarEventHandler.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The != operator here resolves to the base-class operator because both locals are
            // declared as UnityEngine.Object.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            // The receiver-only call keeps the second overload of this closed invoker compiled.
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SelectionCaret.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SelectionCaret_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // The cast to Boolean goes through the conversion operator and gives false for null.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // One operand matches the single parameter of the conversion being mirrored.
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SelectionCaret.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SelectionCaret_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The comparison of two null references through == gives true.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The typed overload is called with both operands in the same order as the comparison
            // above.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SelectionCaret.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SelectionCaret_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Null compared with null through != gives false, and the value is discarded.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            // The closed type must stay in step with the operator signature of two Objects and a
            // Boolean.
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_Settings.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_Settings_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // The implicit bool conversion of the null default yields false.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // A null receiver and a single Object argument are passed, matching the conversion's
            // one parameter.
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_Settings.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_Settings_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The equality operator yields true for two null operands.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            // This second, shorter Invoke references the remaining overload of the closed type.
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_Settings.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_Settings_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Both sides are null, so the overloaded != returns false.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The operands follow the null receiver slot, in the same order as the comparison.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SpriteAnimator.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SpriteAnimator_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // This compiles to the user-defined conversion on UnityEngine.Object, and null gives
            // false.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            // Parameter type first and Boolean result last, matching the conversion's one-in,
            // one-out shape.
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SpriteAnimator.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SpriteAnimator_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Both locals are typed UnityEngine.Object and null, so == binds to its operator and
            // yields true.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The typed Invoke receives the same two operands used in the comparison above.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SpriteAnimator.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SpriteAnimator_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The != on two nulls is false, and the discard keeps it as a statement.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            // The invoker is constructed with a null MethodInfo; only the reference to the closed
            // type's constructor matters.
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SpriteAsset.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SpriteAsset_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // A null reference converts to false through the bool operator.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The typed one-operand Invoke is referenced, followed by the receiver-only overload.
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SpriteAsset.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SpriteAsset_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj2 = default;
            // obj0 and obj2 are both null, so the equality operator returns true.
            _ = obj0 == obj2;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu3;
            stu3 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The operands are passed in comparison order: obj0, then obj2.
            stu3.Invoke(null, obj0, obj2);
            stu3.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SpriteAsset.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SpriteAsset_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The inequality of two null defaults is false.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            // This call keeps the second overload of the three-argument invoker in the compiled
            // body.
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_StyleSheet.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_StyleSheet_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // The conversion to bool through UnityEngine.Object yields false for the null local.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            // This constructor call on the two-argument closed type is only a reference for
            // compilation.
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_StyleSheet.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_StyleSheet_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The overloaded == on two nulls evaluates to true, and the result is dropped.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // Both operands follow the null that stands in for a receiver.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_StyleSheet.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_StyleSheet_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Here null != null is false under the overloaded operator.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            // The type arguments must keep matching the two-Object, Boolean-returning operator
            // used above.
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SubMesh.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SubMesh_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // The user-defined bool conversion returns false for the null default.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // A single-operand typed Invoke mirrors the conversion's one parameter.
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SubMesh.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SubMesh_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Equality on the two null locals gives true through UnityEngine.Object's operator.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            // The receiver-only call references the other Invoke overload of this closed type.
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SubMesh.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SubMesh_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The discarded result of != is false for two null operands.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The typed overload is given the receiver slot and both operands in order.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SubMeshUI.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SubMeshUI_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // This binds to UnityEngine.Object's implicit conversion because of the local's
            // declared type, and null converts to false.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            // The invoker is built from a null MethodInfo, and its results are never read.
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SubMeshUI.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SubMeshUI_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Two null references compare equal under ==, giving true.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The typed Invoke mirrors the equality call with the same operand order.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_SubMeshUI.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SubMeshUI_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The inequality operator returns false when both sides are null.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            // This keeps the shorter overload compiled alongside the typed two-operand call.
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_Text.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_Text_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // A null UnityEngine.Object cast to Boolean gives false through op_Implicit.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            // The generic arguments list the one Object parameter and the Boolean result.
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_Text.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_Text_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Because of the declared types, == resolves to UnityEngine.Object's operator, which
            // gives true for two nulls.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // A null receiver is passed, followed by the two operands from the comparison.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TMP_Text.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_Text_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The != on the null defaults is false, and the value goes to the discard.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            // The constructor is referenced with a null MethodInfo for the three-argument closed
            // type.
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TextContainer.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TextContainer_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // The conversion to bool goes through UnityEngine.Object and gives false for null.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The typed single-argument call precedes the receiver-only overload on the next line.
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TextContainer.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TextContainer_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Two null operands are equal under the overloaded ==, so the result is true.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            // This references the second Invoke overload of the same closed invoker type.
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TextContainer.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TextContainer_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Here null != null evaluates to false.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The operands follow the null receiver in comparison order.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TextMeshPro.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TextMeshPro_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // This compiles to op_Implicit on UnityEngine.Object, which gives false for the null
            // local.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            // Only the reference to this closed type's constructor matters; the invoker is never
            // used for its result.
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TextMeshPro.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TextMeshPro_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Equality of the two null defaults is true under UnityEngine.Object's operator.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The typed Invoke takes both operands after the receiver slot.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TextMeshPro.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TextMeshPro_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The inequality of the two nulls is false and is discarded.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            // This call keeps the remaining Invoke overload referenced for this closed type.
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TextMeshProUGUI.op_Implicit method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TextMeshProUGUI_op_Implicit() {
            UnityEngine.Object obj0 = default;
            // The bool conversion of a null UnityEngine.Object returns false.
            _ = (System.Boolean)obj0;
            StaticFunctionInvoker<UnityEngine.Object,System.Boolean> stu1;
            // The two type arguments match the conversion's one Object parameter and its Boolean
            // result.
            stu1 = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu1.Invoke(null, obj0);
            stu1.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TextMeshProUGUI.op_Equality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TextMeshProUGUI_op_Equality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // Both operands are null, so the overloaded == yields true.
            _ = obj0 == obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            // The operands are passed in the same order as the equality call above.
            stu2.Invoke(null, obj0, obj1);
            stu2.Invoke(null);
        }

        /// <summary>Generated stub method to guide AOT code generation using TMPro.TextMeshProUGUI.op_Inequality method dependencies.</summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TextMeshProUGUI_op_Inequality() {
            UnityEngine.Object obj0 = default;
            UnityEngine.Object obj1 = default;
            // The != on two nulls yields false, and the discard keeps the call as a statement.
            _ = obj0 != obj1;
            StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean> stu2;
            // These type arguments must stay aligned with the operator signature of two
            // UnityEngine.Object parameters and a Boolean result.
            stu2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(default(System.Reflection.MethodInfo));
            stu2.Invoke(null, obj0, obj1);
            // The receiver-only call references the second overload, completing the pair of Invoke
            // entry points for this stub.
            stu2.Invoke(null);
        }
    }
}
