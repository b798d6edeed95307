#pragma warning disable
using UnityEngine;
using UnityEngine.Scripting;
using System.Reflection;
using Unity.VisualScripting;
namespace Unity.VisualScripting.Generated.Aot {
	public partial class AotStubs {
		/// <summary>
		/// Preserve keeps managed code stripping from removing this method even when no code refers
		/// to it, so the generic instantiations named inside still reach the AOT compiler. Every
		/// stub below carries it for the same reason.
		/// </summary>
		[Preserve]
		public static void LanguageSwitcher_op_Implicit() {
			// default(Object) is null, so this local is a typed null. Unity's bool operator
			// returns false for it, and that value is never read.
			Object unityObject = default(Object);
			// The cast binds to UnityEngine.Object's op_Implicit to bool, the same operator the
			// invoker below is typed to call. The operator is therefore referenced directly in
			// compiled code, and not only through reflection.
			bool nonUnityValue = (bool)unityObject;
			// The generic arguments <Object, bool> copy the operator's shape: one Object parameter
			// and a bool result. AOT builds generate generic code only for instantiations they can
			// see, so this line is what puts StaticFunctionInvoker<Object, bool> into the build.
			// default(MethodInfo) is null, so the invoker is bound to no real method.
			var invoker0 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			// The leading null is the target, left empty because op_Implicit is static. The
			// operand follows in the operator's single parameter position.
			invoker0.Invoke(null, unityObject);
			// This call leaves out the operand and passes only the target, so the call form
			// without arguments is referenced too. Both forms appear in every stub.
			invoker0.Invoke(null);
		}

		/// <summary>
		/// Second stub of the trio, covering op_Equality. Together the three stubs name all three
		/// operators UnityEngine.Object declares, and a new prefix group would repeat all three in
		/// this order.
		/// </summary>
		[Preserve]
		public static void LanguageSwitcher_op_Equality() {
			// Both locals are null, so a worked run gives unityObject0 == unityObject1 as true.
			// The inequality stub after this one gives false for the same pair.
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			// Because both operands are typed as Object, == binds to Unity's overloaded operator
			// instead of plain reference equality. That overload treats a destroyed object as
			// equal to null.
			bool nonUnityValue = unityObject0 == unityObject1;
			// <Object, Object, bool> follows op_Equality's two Object parameters and bool result.
			// It is a different closed type from invoker0's single-parameter one, so it needs its
			// own line.
			var invoker1 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			// Operands go in declaration order, left then right, after the null target that marks
			// a static call.
			invoker1.Invoke(null, unityObject0, unityObject1);
			// As in the first stub, a target-only call references the argument-free form, here for
			// the two-parameter instantiation.
			invoker1.Invoke(null);
		}

		/// <summary>
		/// The inequality stub ends the first trio, and its invoker shares the equality stub's
		/// closed type.
		/// </summary>
		[Preserve]
		public static void LanguageSwitcher_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			// != binds to op_Inequality, which Unity defines as the negation of its equality test.
			// With both locals null, the result is false.
			bool nonUnityValue = unityObject0 != unityObject1;
			// invoker2 has the same <Object, Object, bool> type as invoker1, since both operators
			// take two Objects and return bool. Naming it again only references an instantiation
			// already present.
			var invoker2 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker2.Invoke(null, unityObject0, unityObject1);
			invoker2.Invoke(null);
		}

		/// <summary>
		/// Repeats the first trio line for line under a new prefix. The prefix changes only the
		/// stub's name, because every local is declared as UnityEngine.Object and each operator
		/// resolves there.
		/// </summary>
		[Preserve]
		public static void LocalizationData_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker3 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			// Operand and target order is unchanged from invoker0: null target, then the single
			// Object operand.
			invoker3.Invoke(null, unityObject);
			invoker3.Invoke(null);
		}

		[Preserve]
		public static void LocalizationData_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			// Same worked case as the earlier equality stub: two nulls compare equal, so this
			// evaluates to true.
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker4 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker4.Invoke(null, unityObject0, unityObject1);
			invoker4.Invoke(null);
		}

		[Preserve]
		public static void LocalizationData_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			// Two nulls make != false here. Swapping the operands would not change it, since
			// Unity's inequality test treats both sides alike.
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker5 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker5.Invoke(null, unityObject0, unityObject1);
			invoker5.Invoke(null);
		}

		/// <summary>
		/// Invoker locals are numbered across the file (invoker6 here), yet each lives only inside
		/// its own method. The number has no effect on compiled code, and new stubs may continue
		/// the count without name clashes.
		/// </summary>
		[Preserve]
		public static void LocalizationManager_op_Implicit() {
			Object unityObject = default(Object);
			// Writing the conversion as an explicit cast still calls the implicit operator. An if
			// test on the Object would bind to the same member.
			bool nonUnityValue = (bool)unityObject;
			var invoker6 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker6.Invoke(null, unityObject);
			invoker6.Invoke(null);
		}

		[Preserve]
		public static void LocalizationManager_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker7 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker7.Invoke(null, unityObject0, unityObject1);
			invoker7.Invoke(null);
		}

		[Preserve]
		public static void LocalizationManager_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker8 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker8.Invoke(null, unityObject0, unityObject1);
			invoker8.Invoke(null);
		}

		[Preserve]
		public static void LocalizedText_op_Implicit() {
			Object unityObject = default(Object);
			// If this local held a destroyed Object instead of null, the cast would still give
			// false, because Unity's truth test checks the native object as well as the reference.
			bool nonUnityValue = (bool)unityObject;
			var invoker9 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker9.Invoke(null, unityObject);
			invoker9.Invoke(null);
		}

		[Preserve]
		public static void LocalizedText_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker10 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker10.Invoke(null, unityObject0, unityObject1);
			invoker10.Invoke(null);
		}

		[Preserve]
		public static void LocalizedText_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker11 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker11.Invoke(null, unityObject0, unityObject1);
			invoker11.Invoke(null);
		}

		/// <summary>
		/// BubbleAnimEvents trio. Like every group, its stubs reference UnityEngine.Object's
		/// operators and no members of a type by that name, so renaming the prefix alters no
		/// generic instantiation.
		/// </summary>
		[Preserve]
		public static void BubbleAnimEvents_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker12 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker12.Invoke(null, unityObject);
			invoker12.Invoke(null);
		}

		[Preserve]
		public static void BubbleAnimEvents_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker13 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker13.Invoke(null, unityObject0, unityObject1);
			invoker13.Invoke(null);
		}

		[Preserve]
		public static void BubbleAnimEvents_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker14 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker14.Invoke(null, unityObject0, unityObject1);
			invoker14.Invoke(null);
		}

		/// <summary>
		/// TMPFixer trio repeats the pattern. invoker15 again pairs a single Object operand with
		/// the bool result type, matching op_Implicit.
		/// </summary>
		[Preserve]
		public static void TMPFixer_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker15 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker15.Invoke(null, unityObject);
			invoker15.Invoke(null);
		}

		[Preserve]
		public static void TMPFixer_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker16 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker16.Invoke(null, unityObject0, unityObject1);
			invoker16.Invoke(null);
		}

		[Preserve]
		public static void TMPFixer_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker17 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker17.Invoke(null, unityObject0, unityObject1);
			invoker17.Invoke(null);
		}

		/// <summary>
		/// Stub names are the prefix followed by _op_ and the operator's metadata name.
		/// op_Implicit, op_Equality and op_Inequality are the CLR names for the conversion and
		/// comparison operators.
		/// </summary>
		[Preserve]
		public static void CollectibleIteams_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker18 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker18.Invoke(null, unityObject);
			invoker18.Invoke(null);
		}

		[Preserve]
		public static void CollectibleIteams_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker19 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker19.Invoke(null, unityObject0, unityObject1);
			invoker19.Invoke(null);
		}

		[Preserve]
		public static void CollectibleIteams_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker20 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker20.Invoke(null, unityObject0, unityObject1);
			invoker20.Invoke(null);
		}

		/// <summary>
		/// DropOrb trio. The bool cast here, like every such cast in the file, reads a null Object
		/// and so evaluates to false.
		/// </summary>
		[Preserve]
		public static void DropOrb_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker21 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker21.Invoke(null, unityObject);
			invoker21.Invoke(null);
		}

		[Preserve]
		public static void DropOrb_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker22 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker22.Invoke(null, unityObject0, unityObject1);
			invoker22.Invoke(null);
		}

		[Preserve]
		public static void DropOrb_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker23 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker23.Invoke(null, unityObject0, unityObject1);
			invoker23.Invoke(null);
		}

		[Preserve]
		public static void ItemData_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker24 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker24.Invoke(null, unityObject);
			invoker24.Invoke(null);
		}

		[Preserve]
		public static void ItemData_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			// Null == null gives true here as well; the result lands in nonUnityValue and is
			// dropped.
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker25 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker25.Invoke(null, unityObject0, unityObject1);
			invoker25.Invoke(null);
		}

		[Preserve]
		public static void ItemData_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker26 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker26.Invoke(null, unityObject0, unityObject1);
			invoker26.Invoke(null);
		}

		/// <summary>
		/// RubOrbEvent trio. Each stub builds its invoker after the direct operator use, and the
		/// two steps share only the operand locals.
		/// </summary>
		[Preserve]
		public static void RubOrbEvent_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker27 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker27.Invoke(null, unityObject);
			invoker27.Invoke(null);
		}

		[Preserve]
		public static void RubOrbEvent_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker28 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker28.Invoke(null, unityObject0, unityObject1);
			invoker28.Invoke(null);
		}

		[Preserve]
		public static void RubOrbEvent_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker29 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker29.Invoke(null, unityObject0, unityObject1);
			invoker29.Invoke(null);
		}

		/// <summary>
		/// The SpecialSphereCollect and SpecialSphereSpawn trios differ only in name and in invoker
		/// numbers 30 to 35. Each still covers the cast, equality and inequality operators.
		/// </summary>
		[Preserve]
		public static void SpecialSphereCollect_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker30 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker30.Invoke(null, unityObject);
			invoker30.Invoke(null);
		}

		[Preserve]
		public static void SpecialSphereCollect_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker31 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker31.Invoke(null, unityObject0, unityObject1);
			invoker31.Invoke(null);
		}

		[Preserve]
		public static void SpecialSphereCollect_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker32 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker32.Invoke(null, unityObject0, unityObject1);
			invoker32.Invoke(null);
		}

		[Preserve]
		public static void SpecialSphereSpawn_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker33 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker33.Invoke(null, unityObject);
			invoker33.Invoke(null);
		}

		[Preserve]
		public static void SpecialSphereSpawn_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker34 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker34.Invoke(null, unityObject0, unityObject1);
			invoker34.Invoke(null);
		}

		[Preserve]
		public static void SpecialSphereSpawn_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker35 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker35.Invoke(null, unityObject0, unityObject1);
			invoker35.Invoke(null);
		}

		/// <summary>
		/// FadingPlatform trio. Changing the invoker's generic arguments here, for example to
		/// &lt;Object, int&gt;, would no longer mirror op_Implicit's Object-to-bool signature and
		/// would name a different closed type.
		/// </summary>
		[Preserve]
		public static void FadingPlatform_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker36 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker36.Invoke(null, unityObject);
			invoker36.Invoke(null);
		}

		[Preserve]
		public static void FadingPlatform_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker37 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker37.Invoke(null, unityObject0, unityObject1);
			invoker37.Invoke(null);
		}

		[Preserve]
		public static void FadingPlatform_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker38 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker38.Invoke(null, unityObject0, unityObject1);
			invoker38.Invoke(null);
		}

		/// <summary>
		/// FallingPlatform stubs follow. invoker39 to invoker41 repeat the single-operand and then
		/// two-operand invoker types in the fixed group order.
		/// </summary>
		[Preserve]
		public static void FallingPlatform_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker39 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker39.Invoke(null, unityObject);
			invoker39.Invoke(null);
		}

		[Preserve]
		public static void FallingPlatform_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker40 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker40.Invoke(null, unityObject0, unityObject1);
			invoker40.Invoke(null);
		}

		[Preserve]
		public static void FallingPlatform_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker41 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker41.Invoke(null, unityObject0, unityObject1);
			invoker41.Invoke(null);
		}

		/// <summary>
		/// HitableBlock trio. Both operands of the equality stub below are null Objects, so ==
		/// yields true and the next stub's != yields false.
		/// </summary>
		[Preserve]
		public static void HitableBlock_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker42 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker42.Invoke(null, unityObject);
			invoker42.Invoke(null);
		}

		[Preserve]
		public static void HitableBlock_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker43 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker43.Invoke(null, unityObject0, unityObject1);
			invoker43.Invoke(null);
		}

		[Preserve]
		public static void HitableBlock_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker44 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker44.Invoke(null, unityObject0, unityObject1);
			invoker44.Invoke(null);
		}

		/// <summary>
		/// The FollowLight and FollowLightHard trios each add three more references to the same two
		/// invoker types, &lt;Object, bool&gt; and &lt;Object, Object, bool&gt;. These are the only
		/// two invoker types in the file.
		/// </summary>
		[Preserve]
		public static void FollowLight_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker45 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker45.Invoke(null, unityObject);
			invoker45.Invoke(null);
		}

		[Preserve]
		public static void FollowLight_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker46 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker46.Invoke(null, unityObject0, unityObject1);
			invoker46.Invoke(null);
		}

		[Preserve]
		public static void FollowLight_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker47 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker47.Invoke(null, unityObject0, unityObject1);
			invoker47.Invoke(null);
		}

		[Preserve]
		public static void FollowLightHard_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker48 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker48.Invoke(null, unityObject);
			invoker48.Invoke(null);
		}

		[Preserve]
		public static void FollowLightHard_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker49 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker49.Invoke(null, unityObject0, unityObject1);
			invoker49.Invoke(null);
		}

		[Preserve]
		public static void FollowLightHard_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker50 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker50.Invoke(null, unityObject0, unityObject1);
			invoker50.Invoke(null);
		}

		/// <summary>
		/// CameraLookController trio. Its inequality invoker53, like every != invoker, takes the
		/// left then the right operand after the null target.
		/// </summary>
		[Preserve]
		public static void CameraLookController_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker51 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker51.Invoke(null, unityObject);
			invoker51.Invoke(null);
		}

		[Preserve]
		public static void CameraLookController_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker52 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker52.Invoke(null, unityObject0, unityObject1);
			invoker52.Invoke(null);
		}

		[Preserve]
		public static void CameraLookController_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker53 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker53.Invoke(null, unityObject0, unityObject1);
			invoker53.Invoke(null);
		}

		/// <summary>
		/// Controller trio. Its stubs differ from the CameraLookController ones only by method name
		/// and invoker numbers 54 to 56.
		/// </summary>
		[Preserve]
		public static void Controller_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker54 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker54.Invoke(null, unityObject);
			invoker54.Invoke(null);
		}

		[Preserve]
		public static void Controller_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker55 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker55.Invoke(null, unityObject0, unityObject1);
			invoker55.Invoke(null);
		}

		[Preserve]
		public static void Controller_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker56 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker56.Invoke(null, unityObject0, unityObject1);
			invoker56.Invoke(null);
		}

		/// <summary>
		/// The Hitstop trio closes the file, bringing the count to twenty groups and sixty stubs,
		/// invoker0 through invoker59.
		/// </summary>
		[Preserve]
		public static void Hitstop_op_Implicit() {
			Object unityObject = default(Object);
			bool nonUnityValue = (bool)unityObject;
			var invoker57 = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
			invoker57.Invoke(null, unityObject);
			invoker57.Invoke(null);
		}

		[Preserve]
		public static void Hitstop_op_Equality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			// Final equality case: two null Objects give true, discarded like every other result
			// here.
			bool nonUnityValue = unityObject0 == unityObject1;
			var invoker58 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker58.Invoke(null, unityObject0, unityObject1);
			invoker58.Invoke(null);
		}

		[Preserve]
		public static void Hitstop_op_Inequality() {
			Object unityObject0 = default(Object);
			Object unityObject1 = default(Object);
			// Final inequality case: false for the two nulls, the negation of the equality stub
			// just above.
			bool nonUnityValue = unityObject0 != unityObject1;
			var invoker59 = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
			invoker59.Invoke(null, unityObject0, unityObject1);
			// Target-only call on the last invoker. With it, every invoker in the file has been
			// called in both the operand form and the target-only form.
			invoker59.Invoke(null);
		}
	}
}
