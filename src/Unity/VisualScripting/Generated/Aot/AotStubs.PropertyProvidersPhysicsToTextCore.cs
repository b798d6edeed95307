/*
 * Holds parameterless static methods that compute nothing anyone reads; their bodies only
 * reference operators and generic types so that those operators and closed generic instantiations
 * appear in the compiled code. Each method carries UnityEngine.Scripting's Preserve attribute,
 * which tells Unity's code stripping to keep it even though nothing in this class calls it. Every
 * method follows one of three shapes built on UnityEngine.Object: an equality, an inequality or a
 * bool conversion, each followed by a StaticFunctionInvoker instantiation and calls to two of its
 * Invoke overloads. The methods share no state and return nothing, so their order and whether they
 * run make no difference to each other.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;


namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Whatever type the method name mentions, the body touches only UnityEngine.Object's !=
        /// operator and a two-input StaticFunctionInvoker, and refers to no other type.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsMask_op_Inequality()
        {
            // default leaves the local null, so the operator and invoker calls type-check without
            // needing a live Unity object.
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            // The discard keeps the != call in the body while ignoring its value; for two null
            // operands UnityEngine.Object's operator gives false.
            _ = arg1 != arg2;
            // Naming this closed generic type, with two Object inputs and a bool result, makes
            // that instantiation part of the compiled code; the constructor is handed null.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The three-argument Invoke is called with null first and the two operands after it.
            invoker1.Invoke(null, arg1, arg2);
            // The one-argument Invoke is a separate overload, so it gets its own call to keep it
            // referenced alongside the three-argument form.
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Bool conversion shape: one Object operand and an invoker with a single input type,
        /// unlike the two-operand comparison methods.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsQuery_QueryFilter_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // The cast runs UnityEngine.Object's implicit bool conversion; with the null default
            // it yields false, and the discard drops that value.
            _ = (bool)(arg1);
            // Only two type arguments here, Object in and bool out, so this is a different closed
            // StaticFunctionInvoker type from the one the comparison methods use.
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Two-argument Invoke: null first, then the single operand.
            invoker2.Invoke(null, arg1);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Same two-operand layout as the inequality methods but with ==, which for two null
        /// UnityEngine.Object values evaluates to true.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsQuery_QueryFilter_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            // Only the operator differs from the != methods; the invoker type below is the same
            // closed type.
            _ = arg1 == arg2;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, arg1, arg2);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the != shape exactly; operator, invoker type and both Invoke calls match the
        /// first method, with only the local name changed.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsQuery_QueryFilter_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker4.Invoke(null, arg1, arg2);
            invoker4.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub whose body, like every other method here, refers to
        /// UnityEngine.Object rather than to the type in its name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsRotate_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker5 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker5.Invoke(null, arg1);
            invoker5.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the null defaults make == true, and that value is thrown away once the
        /// call is in the body.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsRotate_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker6.Invoke(null, arg1, arg2);
            invoker6.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; with the null defaults != gives false, which nothing reads.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsRotate_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker7.Invoke(null, arg1, arg2);
            invoker7.Invoke(null);
        }

        /// <summary>
        /// Conversion stub reusing the single-input invoker shape of the other op_Implicit methods.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsShape_ContactFilter_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker8 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker8.Invoke(null, arg1);
            invoker8.Invoke(null);
        }

        /// <summary>
        /// Equality stub with the two-input invoker and both Invoke overloads, in the same order as
        /// the other equality methods.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsShape_ContactFilter_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker9.Invoke(null, arg1, arg2);
            invoker9.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; performs the same operations as every other op_Inequality method in
        /// this class.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsShape_ContactFilter_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker10.Invoke(null, arg1, arg2);
            invoker10.Invoke(null);
        }

        /// <summary>
        /// Conversion stub: one null Object cast to bool (false), then the two-argument and
        /// one-argument Invoke calls.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsUserData_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker11 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker11.Invoke(null, arg1);
            invoker11.Invoke(null);
        }

        /// <summary>
        /// Equality stub whose three-argument Invoke receives the same null operands just compared
        /// with ==.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsUserData_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker12.Invoke(null, arg1, arg2);
            invoker12.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; nothing in it depends on state left by earlier stubs, since all values
        /// are fresh locals.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PhysicsUserData_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker13.Invoke(null, arg1, arg2);
            invoker13.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; its body matches the other op_Implicit methods statement for statement.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PolygonGeometry_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker14 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker14.Invoke(null, arg1);
            invoker14.Invoke(null);
        }

        /// <summary>
        /// Equality stub closing over Object, Object and bool, the same instantiation used by every
        /// equality and inequality method.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PolygonGeometry_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker15.Invoke(null, arg1, arg2);
            invoker15.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; != with two nulls gives false, and the result is discarded.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_LowLevelPhysics2D_PolygonGeometry_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker16.Invoke(null, arg1, arg2);
            invoker16.Invoke(null);
        }

        /// <summary>
        /// Conversion stub: the cast and StaticFunctionInvoker&lt;Object, bool&gt; stay in the
        /// build because the method itself is preserved.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxCurve_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker17 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker17.Invoke(null, arg1);
            invoker17.Invoke(null);
        }

        /// <summary>
        /// Equality stub; == on the null defaults gives true.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxCurve_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker18.Invoke(null, arg1, arg2);
            invoker18.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; != on the null defaults gives false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxCurve_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker19.Invoke(null, arg1, arg2);
            invoker19.Invoke(null);
        }

        /// <summary>
        /// Conversion stub, single Object operand and single-input invoker.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxGradient_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker20 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker20.Invoke(null, arg1);
            invoker20.Invoke(null);
        }

        /// <summary>
        /// Equality stub following the same four steps: defaults, ==, invoker construction, two
        /// Invoke calls.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxGradient_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker21.Invoke(null, arg1, arg2);
            invoker21.Invoke(null);
        }

        /// <summary>
        /// Inequality stub following the same four steps with != in place of ==.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxGradient_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker22.Invoke(null, arg1, arg2);
            invoker22.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; although the name mentions another type, the cast applied is
        /// UnityEngine.Object's bool conversion.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Quaternion_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker23 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker23.Invoke(null, arg1);
            invoker23.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the operator chosen is UnityEngine.Object's overload because both locals
        /// are declared with that type.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Quaternion_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker24.Invoke(null, arg1, arg2);
            invoker24.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; as with ==, the overload is picked from the declared UnityEngine.Object
        /// type of the locals.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Quaternion_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker25.Invoke(null, arg1, arg2);
            invoker25.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the named interface; the body still converts a UnityEngine.Object,
        /// not an interface value.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_IRenderPipelineGraphicsSettings_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker26 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker26.Invoke(null, arg1);
            invoker26.Invoke(null);
        }

        /// <summary>
        /// Equality stub; both operands are null defaults, so == yields true.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_IRenderPipelineGraphicsSettings_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker27 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker27.Invoke(null, arg1, arg2);
            invoker27.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; both operands are null defaults, so != yields false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_IRenderPipelineGraphicsSettings_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker28.Invoke(null, arg1, arg2);
            invoker28.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; the null default converts to false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_IRenderPipelineResources_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker29 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker29.Invoke(null, arg1);
            invoker29.Invoke(null);
        }

        /// <summary>
        /// Equality stub with the shared two-input invoker shape.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_IRenderPipelineResources_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker30 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker30.Invoke(null, arg1, arg2);
            invoker30.Invoke(null);
        }

        /// <summary>
        /// Inequality stub with the shared two-input invoker shape.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_IRenderPipelineResources_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker31.Invoke(null, arg1, arg2);
            invoker31.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; single-input invoker with null passed to its constructor and as the
        /// first Invoke argument.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_RenderPipelineGraphicsSettingsCollection_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker32 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker32.Invoke(null, arg1);
            invoker32.Invoke(null);
        }

        /// <summary>
        /// Equality stub; same closed generic type and Invoke calls as the other comparison
        /// methods.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_RenderPipelineGraphicsSettingsCollection_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker33 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker33.Invoke(null, arg1, arg2);
            invoker33.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; same closed generic type and Invoke calls as the other comparison
        /// methods.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_RenderPipelineGraphicsSettingsCollection_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker34.Invoke(null, arg1, arg2);
            invoker34.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; the name's type plays no part in the body, which handles only
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Glyph_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker35 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker35.Invoke(null, arg1);
            invoker35.Invoke(null);
        }

        /// <summary>
        /// Equality stub; == between two null UnityEngine.Object locals yields true.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Glyph_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker36 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker36.Invoke(null, arg1, arg2);
            invoker36.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; != between two null UnityEngine.Object locals yields false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Glyph_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker37.Invoke(null, arg1, arg2);
            invoker37.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; cast to bool, then both Invoke overloads of the single-input invoker.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphMetrics_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker38 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker38.Invoke(null, arg1);
            invoker38.Invoke(null);
        }

        /// <summary>
        /// Equality stub; every statement matches the other op_Equality methods apart from the
        /// local's name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphMetrics_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker39 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker39.Invoke(null, arg1, arg2);
            invoker39.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; every statement matches the other op_Inequality methods apart from the
        /// local's name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphMetrics_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker40.Invoke(null, arg1, arg2);
            invoker40.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; one operand, discarded result of false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphRect_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker41 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker41.Invoke(null, arg1);
            invoker41.Invoke(null);
        }

        /// <summary>
        /// Equality stub with both Invoke overloads referenced, three arguments first and then one.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphRect_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker42 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker42.Invoke(null, arg1, arg2);
            invoker42.Invoke(null);
        }

        /// <summary>
        /// Inequality stub with both Invoke overloads referenced, three arguments first and then
        /// one.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphRect_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker43.Invoke(null, arg1, arg2);
            invoker43.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; like the others it needs no input and leaves no trace beyond the
        /// references it contains.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_LowLevel_GlyphPairAdjustmentRecord_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker44 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker44.Invoke(null, arg1);
            invoker44.Invoke(null);
        }

        /// <summary>
        /// Equality stub; null operands, true result, discarded.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_LowLevel_GlyphPairAdjustmentRecord_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker45 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker45.Invoke(null, arg1, arg2);
            invoker45.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; null operands, false result, discarded.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_LowLevel_GlyphPairAdjustmentRecord_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker46.Invoke(null, arg1, arg2);
            invoker46.Invoke(null);
        }

        /// <summary>
        /// Conversion stub, the last of the op_Implicit shape; identical to those before it.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_Character_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)(arg1);
            var invoker47 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker47.Invoke(null, arg1);
            invoker47.Invoke(null);
        }

        /// <summary>
        /// Equality stub, the last of the op_Equality shape; identical to those before it.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_Character_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker48 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker48.Invoke(null, arg1, arg2);
            invoker48.Invoke(null);
        }

        /// <summary>
        /// Inequality stub, the last method in the class; identical in operations to the first one.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_Character_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Three-argument Invoke with null first and the two null operands, matching the
            // earlier comparison methods.
            invoker49.Invoke(null, arg1, arg2);
            // The one-argument overload is referenced last, as in every method here.
            invoker49.Invoke(null);
        }
    }
}
