/*
 * Declares parameterless static methods on the partial AotStubs class, each marked [Preserve],
 * that reference UnityEngine.Object's implicit bool conversion, == and != operators and build
 * StaticFunctionInvoker instances closed over the matching argument and return types. Because
 * these operators and closed generic invoker types appear in real method bodies, managed code
 * stripping keeps them and ahead-of-time builds contain them, since such builds cannot create new
 * generic instantiations at run time. The methods share no state, take no input and need no call
 * order. Every body works on plain UnityEngine.Object, whatever type its name or label mentions.
 */
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS0414 // Field is assigned but its value is never used
#pragma warning disable SYSLIB0050 // Type or member is obsolete
#pragma warning disable
using System;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.Playables;
using UnityEngine.UI;
using Unity.VisualScripting;
using Unity.VisualScripting.Antlr3.Runtime;
using Unity.VisualScripting.Antlr3.Runtime.Collections;
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        // OpenSparkleEvents
        [Preserve]
        public static void OpenSparkleEvents_op_Inequality()
        {
            // Both locals start at default, which for a reference type is null, so the != below
            // compares two null Objects; UnityEngine.Object's overloaded operator treats them as
            // equal and yields false.
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            // The result goes to a discard, so the line exists only for its reference to
            // UnityEngine.Object.op_Inequality; without it this body would no longer name that
            // operator.
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            // The constructor gets null, so no target method is attached; what the line fixes is
            // the closed type StaticFunctionInvoker<Object, Object, bool>, the shape of a static
            // two-operand operator that returns bool.
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Uses the typed overload: null stands for the target instance, which a static
            // operator does not have, followed by the two operands in declaration order.
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            // With only the target passed, this resolves to a different Invoke overload from the
            // one above, so both entry points of the closed invoker type are referenced.
            reflva_inv.Invoke(null);
        }

        // DiveBreakable
        [Preserve]
        public static void DiveBreakable_op_Implicit()
        {
            // The bool conversion takes a single operand, so this stub needs one local, and the
            // invoker below is closed over two type arguments instead of three.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            // The cast calls UnityEngine.Object's implicit bool operator; for this null local it
            // yields false, the same result it gives for an Object that has been destroyed.
            bool _ = (bool)(unityengine_tmp2);
            // StaticFunctionInvoker<Object, bool> matches a static method that takes one Object
            // and returns bool, which is the signature of the conversion on the line above.
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Passes null as target and the single operand, reaching the typed one-argument
            // overload of Invoke.
            reflva_inv.Invoke(null, unityengine_tmp2);
            // Calling again with only the target reaches the other Invoke overload of this closed
            // type.
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Same layout as the inequality stub, with == in place of !=; every local is a null
        /// default, so the comparison yields true.
        /// </summary>
        [Preserve]
        public static void DiveBreakable_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            // UnityEngine.Object overloads ==, so this line names that operator rather than plain
            // reference equality; two nulls compare as equal and the result is true.
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            // The invoker type matches the one in the inequality stubs, because == and != share
            // the parameter list (Object, Object) and the bool result.
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            // The target-only call reaches the second Invoke overload, just as in the other stubs
            // of this shape.
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality pattern for this label; with both locals null, != yields false.
        /// </summary>
        [Preserve]
        public static void DiveBreakable_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            // Together with the call above, this references both Invoke overloads of
            // StaticFunctionInvoker<Object, Object, bool>.
            reflva_inv.Invoke(null);
        }


        // FragilePlatform
        [Preserve]
        public static void FragilePlatform_op_Implicit()
        {
            // Starts the one-operand conversion stub for this label; its body matches the
            // conversion stubs above.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            // For the null local the conversion yields false; a live, non-destroyed Object would
            // yield true.
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Two-operand equality stub; with both operands null, == returns true.
        /// </summary>
        [Preserve]
        public static void FragilePlatform_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            // The overloaded == on UnityEngine.Object is what gets referenced here, and it is the
            // same operator for every label in this class.
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for this label, returning false on its two null operands.
        /// </summary>
        [Preserve]
        public static void FragilePlatform_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            // Closing the invoker over (Object, Object, bool) matches the operator's two
            // parameters and its result type.
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // OrbsSpawner
        [Preserve]
        public static void OrbsSpawner_op_Implicit()
        {
            // Conversion stub; the single null local makes the bool result false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            // The two type arguments follow the conversion's signature: one Object parameter and a
            // bool return.
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; two nulls compare as equal, so the result is true.
        /// </summary>
        [Preserve]
        public static void OrbsSpawner_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            // Because the label has no effect on the body, this line references the same
            // op_Equality as every other equality stub here.
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; its result on two null operands is false.
        /// </summary>
        [Preserve]
        public static void OrbsSpawner_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Target first, operands next: the typed overload takes the instance slot before the
            // arguments, and for a static operator that slot is null.
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // DestructableObject
        [Preserve]
        public static void DestructableObject_op_Implicit()
        {
            // Conversion stub for this label; the null local converts to false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            // The target-only overload gets only null as input, with no operands.
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; both sides are null defaults, so == returns true.
        /// </summary>
        [Preserve]
        public static void DestructableObject_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            // Passing null to the constructor means the invoker has no method to call; the line's
            // effect lies in the generic type it closes.
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; != on two null Objects returns false.
        /// </summary>
        [Preserve]
        public static void DestructableObject_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The typed Invoke overload receives null as target and the two null operands.
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // InventorySlotUI
        [Preserve]
        public static void InventorySlotUI_op_Implicit()
        {
            // Conversion stub for this label; the single operand is null, so the result is false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Invoke gets the target and one operand here, matching the one-parameter shape of the
            // conversion.
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; with both locals at default, == yields true.
        /// </summary>
        [Preserve]
        public static void InventorySlotUI_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            // The invoker here has the same closed type as in every equality and inequality stub.
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; false for the two null operands.
        /// </summary>
        [Preserve]
        public static void InventorySlotUI_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Passing the two operands reaches the typed three-argument overload: target, left
            // operand, right operand.
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // InventoryUI
        [Preserve]
        public static void InventoryUI_op_Implicit()
        {
            // Conversion stub; the result for the null local is false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; two null Objects are equal under the overloaded ==, giving true.
        /// </summary>
        [Preserve]
        public static void InventoryUI_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub, returning false on two nulls.
        /// </summary>
        [Preserve]
        public static void InventoryUI_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // NoraInventory
        [Preserve]
        public static void NoraInventory_op_Implicit()
        {
            // Conversion stub for this label; the null local yields false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; both operands are null, so the result is true.
        /// </summary>
        [Preserve]
        public static void NoraInventory_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; two nulls make != false.
        /// </summary>
        [Preserve]
        public static void NoraInventory_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // BagPocketsSlotUI
        [Preserve]
        public static void BagPocketsSlotUI_op_Implicit()
        {
            // Conversion stub; false for the single null operand.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; == on two null defaults is true.
        /// </summary>
        [Preserve]
        public static void BagPocketsSlotUI_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; the two null operands give false.
        /// </summary>
        [Preserve]
        public static void BagPocketsSlotUI_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // PotionBagUI
        [Preserve]
        public static void PotionBagUI_op_Implicit()
        {
            // Conversion stub for this label; the null local converts to false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; both sides null, result true.
        /// </summary>
        [Preserve]
        public static void PotionBagUI_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; two null Objects, result false.
        /// </summary>
        [Preserve]
        public static void PotionBagUI_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // PotionController
        [Preserve]
        public static void PotionController_op_Implicit()
        {
            // Conversion stub; the operand is null, so the bool is false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; == on two nulls yields true.
        /// </summary>
        [Preserve]
        public static void PotionController_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; != on two nulls yields false.
        /// </summary>
        [Preserve]
        public static void PotionController_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // PotionDescriptionManager
        [Preserve]
        public static void PotionDescriptionManager_op_Implicit()
        {
            // Conversion stub for this label, yielding false on its null operand.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; true for two null operands.
        /// </summary>
        [Preserve]
        public static void PotionDescriptionManager_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; false for two null operands.
        /// </summary>
        [Preserve]
        public static void PotionDescriptionManager_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // QuickPotionUI
        [Preserve]
        public static void QuickPotionUI_op_Implicit()
        {
            // Conversion stub; the single null local gives false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the two default operands compare as equal, so the result is true.
        /// </summary>
        [Preserve]
        public static void QuickPotionUI_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; same operands, result false.
        /// </summary>
        [Preserve]
        public static void QuickPotionUI_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // DescriptionManager
        [Preserve]
        public static void DescriptionManager_op_Implicit()
        {
            // Conversion stub; null converts to false through UnityEngine.Object's implicit bool
            // operator.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; two nulls give true.
        /// </summary>
        [Preserve]
        public static void DescriptionManager_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; two nulls give false.
        /// </summary>
        [Preserve]
        public static void DescriptionManager_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // ArenaBlocksAnimEvents
        [Preserve]
        public static void ArenaBlocksAnimEvents_op_Implicit()
        {
            // Conversion stub for this label; false for the null local.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; == returns true when both Objects are null.
        /// </summary>
        [Preserve]
        public static void ArenaBlocksAnimEvents_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; != returns false for the same pair.
        /// </summary>
        [Preserve]
        public static void ArenaBlocksAnimEvents_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // ArenaController
        [Preserve]
        public static void ArenaController_op_Implicit()
        {
            // Conversion stub; the null operand converts to false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; true on two null operands.
        /// </summary>
        [Preserve]
        public static void ArenaController_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; false on two null operands.
        /// </summary>
        [Preserve]
        public static void ArenaController_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // ArenaExitTrigger
        [Preserve]
        public static void ArenaExitTrigger_op_Implicit()
        {
            // Conversion stub for this label; its null operand converts to false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; both locals null, so == gives true.
        /// </summary>
        [Preserve]
        public static void ArenaExitTrigger_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; both locals null, so != gives false.
        /// </summary>
        [Preserve]
        public static void ArenaExitTrigger_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // ArenaTrigger
        [Preserve]
        public static void ArenaTrigger_op_Implicit()
        {
            // Conversion stub; the result for null is false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; two nulls compare as equal, giving true.
        /// </summary>
        [Preserve]
        public static void ArenaTrigger_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub, giving false on two nulls.
        /// </summary>
        [Preserve]
        public static void ArenaTrigger_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // BossAnimEvents
        [Preserve]
        public static void BossAnimEvents_op_Implicit()
        {
            // Conversion stub for this label; null converts to false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; == on two null defaults yields true.
        /// </summary>
        [Preserve]
        public static void BossAnimEvents_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; != on the same two nulls yields false.
        /// </summary>
        [Preserve]
        public static void BossAnimEvents_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // BossTrigger
        [Preserve]
        public static void BossTrigger_op_Implicit()
        {
            // Conversion stub; false for the null operand.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Equality stub; true for both operands null.
        /// </summary>
        [Preserve]
        public static void BossTrigger_op_Equality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 == unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; false for both operands null.
        /// </summary>
        [Preserve]
        public static void BossTrigger_op_Inequality()
        {
            UnityEngine.Object unityengine_tmp1 = default(UnityEngine.Object);
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (unityengine_tmp1 != unityengine_tmp2);
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp1, unityengine_tmp2);
            reflva_inv.Invoke(null);
        }


        // MossSpineJumpBehavior
        [Preserve]
        public static void MossSpineJumpBehavior_op_Implicit()
        {
            // The last label in the class has only the conversion stub, with no equality or
            // inequality pair; its null local converts to false.
            UnityEngine.Object unityengine_tmp2 = default(UnityEngine.Object);
            bool _ = (bool)(unityengine_tmp2);
            // Closed over <Object, bool>, like every conversion stub above.
            var reflva_inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflva_inv.Invoke(null, unityengine_tmp2);
            // The target-only call again reaches the second Invoke overload, completing the same
            // pattern as the earlier conversion stubs.
            reflva_inv.Invoke(null);
        }
    }
}
