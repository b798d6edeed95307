/*
 * Holds parameterless static methods whose only work is to apply UnityEngine.Object's implicit
 * bool conversion, its == operator and its != operator to null values, then build and call a
 * StaticFunctionInvoker closed over matching type arguments, discarding every result. Each method
 * is marked Preserve, so Unity's code stripping keeps it, and with it the operator calls and
 * generic instantiations it names, for builds that remove unused code or compile generics ahead of
 * time. Each method name mentions a TextCore, UIElements or UI type, yet every body works only on
 * UnityEngine.Object. No method reads or writes shared state, returns a value or depends on
 * another, so call order does not matter.
 */
using System;
using System.Linq.Expressions;
using Unity.VisualScripting;
using Unity.VisualScripting.FullSerializer;
using UnityEngine.Scripting;
namespace Unity.VisualScripting.Generated.Aot {
    public partial class AotStubs {
        /// <summary>
        /// Preserve, from UnityEngine.Scripting, tells Unity's managed code stripping to keep this
        /// method even when nothing calls it; without the attribute the stripper may remove the
        /// method and the references inside it.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_FontWeightPair_op_Implicit() {
            // default of a reference type is null, so operand starts as a null UnityEngine.Object
            // and no engine object is created or loaded.
            UnityEngine.Object operand = default(UnityEngine.Object);
            // The cast runs UnityEngine.Object's implicit bool operator, which reports whether the
            // object exists; for the null operand it yields false, and the discard throws that
            // away, so only the reference to the operator remains.
            _ = (bool)operand;
            {
// The type arguments mirror the operator just used: one UnityEngine.Object parameter followed by
// the bool result, giving the closed type StaticFunctionInvoker<UnityEngine.Object, bool>. The
// constructor receives null, and the instance lives only as a local until the block ends.
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
// Passes null as the target, since the operator is static, and casts the operand to object so the
// call binds to the Invoke overload that takes object arguments after the target.
invoker.Invoke(null, (object)operand);
// A second Invoke overload, given only the target, is named too, so both entry points of this
// closed invoker type are referenced from preserved code.
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_FontWeightPair_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Both sides are statically typed as UnityEngine.Object, so this uses that class's
            // overloaded == rather than reference equality; with two null operands it yields true,
            // and the result is dropped.
            _ = left == right;
            {
// Two parameter types then the bool result, matching the binary operator above; this is a
// different closed type from the one-parameter invoker, so unary and binary stubs cannot share one
// invoker type.
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
// The casts to object only steer overload choice; left and right follow the null target in the
// same order as the operator's parameters.
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_FontWeightPair_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // != on two null UnityEngine.Object values yields false, the opposite of the equality
            // stub's true.
            _ = left != right;
            {
// This is the same closed invoker type as in the equality stub, since the signature is identical;
// repeating an instantiation adds no new generic type, so this block names nothing the equality
// stub does not already name.
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteCharacter_op_Implicit() {
            // Named for SpriteCharacter, yet the body touches only UnityEngine.Object, so the
            // operator and the invoker type it references are exactly those of the FontWeightPair
            // implicit stub; renaming a stub changes no reference.
            UnityEngine.Object operand = default(UnityEngine.Object);
            // A cast or a comparison on its own is not a valid C# statement, so the discard
            // assignment is what lets the operator call stand as a line of its own.
            _ = (bool)operand;
            {
// The braces around this block scope invoker to it; the semicolon after the closing brace is an
// empty statement and has no effect.
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteCharacter_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteCharacter_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteGlyph_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            // The direct operator use and the invoker block do not depend on each other; swapping
            // them would reference the same members and produce the same discarded outcome.
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteGlyph_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;
            {
// When adding a stub for another operator signature, the direct expression and the invoker's type
// arguments must change together; otherwise the block names an invoker type that no operator in
// that method matches.
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteGlyph_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        /// <summary>
        /// Every stub is void and parameterless, so whatever invokes it, directly or through
        /// reflection, supplies no arguments and receives nothing back.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_TextStyle_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_TextStyle_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // If left held a destroyed engine object and right stayed null, this would still yield
            // true, because UnityEngine.Object's == treats a destroyed object as equal to null; as
            // written both are plain null.
            _ = left == right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_TextStyle_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_UnicodeLineBreakingRules_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            // A destroyed object would also give false here, because the implicit bool operator
            // checks that the underlying engine object still exists, not only that the reference
            // is non-null.
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_UnicodeLineBreakingRules_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;
            {
// Each stub builds a fresh invoker local; no instance is cached or shared between methods, so
// every call creates a new one and drops it on return.
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_UnicodeLineBreakingRules_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UIElements_FilterFunction_op_Implicit() {
            // From here the names switch to UIElements and then UI types, but each name's stubs
            // keep the order implicit, equality, inequality, and each body matches its
            // FontWeightPair counterpart line for line.
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UIElements_FilterFunction_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UIElements_FilterFunction_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // UnityEngine.Object's != returns the opposite of its ==, so the null-against-null
            // case gives false, and a destroyed object against null would give false as well.
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UIElements_FilterParameterDeclaration_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UIElements_FilterParameterDeclaration_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
// The two arguments after the target match the two parameter types in the invoker's type list,
// left first, right second.
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UIElements_FilterParameterDeclaration_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_AnimationTriggers_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_AnimationTriggers_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;
            {
// The invoker is closed only over UnityEngine.Object and bool, so every binary stub in this class
// references the same closed type, whatever type its method name mentions.
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_AnimationTriggers_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        /// <summary>
        /// Stubs whose names end in an event type, such as this one, still operate on
        /// UnityEngine.Object and not on that event type; the name has no effect on what the body
        /// references.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Button_ButtonClickedEvent_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Button_ButtonClickedEvent_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Button_ButtonClickedEvent_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ColorBlock_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ColorBlock_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Both sides of == are declared as UnityEngine.Object, so the compiler binds to that
            // class's operator; were either declared as object, the same line would compare
            // references and no longer reference the overload.
            _ = left == right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ColorBlock_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_DropdownEvent_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            // This cast is the only direct call to the bool conversion in this method; the invoker
            // below mentions bool and UnityEngine.Object only as type arguments, not as a call to
            // the operator.
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_DropdownEvent_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_DropdownEvent_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_OptionDataList_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_OptionDataList_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;
            {
// The invoker receives null in its constructor rather than any value naming the operator, so
// nothing here ties the instance to the comparison above except its matching type arguments.
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_OptionDataList_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_FontData_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_FontData_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_FontData_op_Inequality() {
            // left and right are separate locals even though both are null, so the two-argument
            // Invoke below receives two distinct arguments in left-then-right order.
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_EndEditEvent_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_EndEditEvent_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        /// <summary>
        /// Like every inequality stub, this closes the three-method run for its name; the next
        /// method starts a new name with the implicit conversion again.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_EndEditEvent_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_OnChangeEvent_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;
            {
// The bool type argument is the conversion's target type, which is why the unary invoker has
// exactly two type arguments: the source UnityEngine.Object and the resulting bool.
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_OnChangeEvent_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_OnChangeEvent_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_SubmitEvent_op_Implicit() {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_SubmitEvent_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Every equality stub here makes the same operator call, so any single one of them
            // already keeps UnityEngine.Object's == referenced; the others repeat it under
            // different names.
            _ = left == right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_SubmitEvent_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;
            {
StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)left, (object)right);
invoker.Invoke(null);
};
        }
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_MaskableGraphic_CullStateChangedEvent_op_Implicit() {
            // This last stub repeats the implicit-conversion pattern under the MaskableGraphic
            // CullStateChangedEvent name and, like the rest, uses only UnityEngine.Object.
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;
            {
StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
invoker.Invoke(null, (object)operand);
// The target-only Invoke is the final step; the block then closes and the invoker local is
// dropped, so nothing created by the method outlives its return.
invoker.Invoke(null);
};
        }
    }
}
