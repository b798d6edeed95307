/*
 * Keeps a fixed set of UnityEngine.Object operators reachable in a build: the implicit bool
 * conversion, == and !=. Each static, parameterless method references one operator directly and
 * again through a StaticFunctionInvoker instantiation whose type arguments match that operator's
 * signature. [Preserve] stops the Unity linker from stripping these methods even though nothing in
 * sight calls them. The methods share no state, every local starts as null and nothing is
 * returned, so what matters is which overloads and generic instantiations they reference, not any
 * result. Every body has one of three identical shapes, and only the method names change.
 */
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// [Preserve] is what keeps this uncalled method in the build. Without it the linker may
		/// strip the method and, with it, the only references to the operator and the invoker
		/// instantiation below.
		/// </summary>
		[Preserve]
		public static void Level2_Enemies_EnemyExplodeOnDeath_op_Implicit()
		{
			// Object here is UnityEngine.Object because UnityEngine is the only imported namespace
			// that supplies that name. Adding a using directive for System would make the name
			// ambiguous, and every method in this file would stop compiling.
			Object o0 = null;
			// The cast runs UnityEngine.Object's implicit bool operator, and the discard lets the
			// expression stand as a statement. If executed with o0 null, it evaluates to false.
			_ = (bool)o0;
			// The type arguments follow the operator's shape: one Object operand and a bool
			// result. Changing them references a different generic instantiation, not the one this
			// method exists to keep.
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			// The call passes a null target, as fits a static operator, and one argument. This
			// references the Invoke overload that takes the target and a single operand.
			b0.Invoke(null, o0);
			// The shorter call references a second Invoke overload on the same instantiation, so
			// both call forms are retained.
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyExplodeOnDeath_op_Equality()
		{
			// Two separate null locals are needed because the operator under reference takes two
			// operands of static type Object.
			Object o0 = null, o1 = null;
			// Because both operands have static type Object, == binds to UnityEngine.Object's
			// overloaded operator rather than plain reference comparison. For two nulls it yields
			// true.
			_ = o0 == o1;
			// The type arguments are two Object operands and a bool result. The inequality methods
			// use the same instantiation, so one generic type serves both operators.
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			// As in the conversion method, the one-argument call keeps the second Invoke overload
			// for this instantiation.
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyExplodeOnDeath_op_Inequality()
		{
			Object o0 = null, o1 = null;
			// != is also UnityEngine.Object's overload and is the negation of ==. For two nulls it
			// yields false.
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		/// <summary>
		/// The body is identical to the previous three methods. The type in the method name never
		/// appears in the code; the operator used is always UnityEngine.Object's.
		/// </summary>
		[Preserve]
		public static void Level2_Enemies_EnemyFlipper_op_Implicit()
		{
			Object o0 = null;
			// The result is discarded here as well. Only the reference to the conversion operator
			// matters.
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyFlipper_op_Equality()
		{
			Object o0 = null, o1 = null;
			// The same equality overload is referenced again under a different method name.
			// Duplicates are harmless because each method only adds references.
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyFlipper_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyFlyingPatrol_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyFlyingPatrol_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyFlyingPatrol_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		/// <summary>
		/// Each type name gets the conversion, equality and inequality methods in that order. A new
		/// entry follows the same three-method pattern with only the name changed.
		/// </summary>
		[Preserve]
		public static void Level2_Enemies_EnemyGroundPatrol_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyGroundPatrol_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyGroundPatrol_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		/// <summary>
		/// There are no parameters, no return values and no shared fields, so these methods can be
		/// added, removed or reordered independently.
		/// </summary>
		[Preserve]
		public static void Level2_Enemies_EnemyHealth_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyHealth_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyHealth_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyPatrolPoints_op_Implicit()
		{
			Object o0 = null;
			// The conversion operator is referenced with a null operand. That is enough to keep
			// it, and no live scene object is involved.
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyPatrolPoints_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyPatrolPoints_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyPlayerDetection_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyPlayerDetection_op_Equality()
		{
			Object o0 = null, o1 = null;
			// Both operands are null. The comparison is only evaluated to bind the overload, not
			// to compare real objects.
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyPlayerDetection_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyPushBack_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyPushBack_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyPushBack_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		/// <summary>
		/// The pattern continues unchanged for the next group of type names.
		/// </summary>
		[Preserve]
		public static void Level2_Enemies_FlyingEnemyAttackAnimation_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_FlyingEnemyAttackAnimation_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_FlyingEnemyAttackAnimation_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_FlyingEnemyChase_op_Implicit()
		{
			Object o0 = null;
			// As before, the direct cast and the invoker instantiation must match. Removing either
			// one drops one of the two references this method exists to provide.
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_FlyingEnemyChase_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_FlyingEnemyChase_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_FlyingEnemySuicideAttack_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_FlyingEnemySuicideAttack_op_Equality()
		{
			Object o0 = null, o1 = null;
			// The equality shape is repeated exactly. Its bool result is discarded.
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_FlyingEnemySuicideAttack_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_SludgeParticles_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_SludgeParticles_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_SludgeParticles_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		/// <summary>
		/// Only the name separates this method from every other conversion method in the file.
		/// </summary>
		[Preserve]
		public static void Level2_Enemies_EnemyTriangleAnimEvents_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyTriangleAnimEvents_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyTriangleAnimEvents_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyTriangleAttack_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyTriangleAttack_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyTriangleAttack_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyRespawnLevel2_op_Implicit()
		{
			Object o0 = null;
			// The direct conversion is again on a null UnityEngine.Object, so if the method ever
			// runs it only produces false and discards it.
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyRespawnLevel2_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyRespawnLevel2_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		/// <summary>
		/// The method name carries the type name as written. The body does not depend on it.
		/// </summary>
		[Preserve]
		public static void Level2_Enemies_EnemyChaseTelmeza_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyChaseTelmeza_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void Level2_Enemies_EnemyChaseTelmeza_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		/// <summary>
		/// The methods from here on follow a different name prefix, but their bodies are unchanged
		/// and still reference only UnityEngine.Object's operators.
		/// </summary>
		[Preserve]
		public static void MelvaVio_VFX_SlashDecal_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void MelvaVio_VFX_SlashDecal_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void MelvaVio_VFX_SlashDecal_op_Inequality()
		{
			Object o0 = null, o1 = null;
			// The inequality operator is referenced once more through direct use and through the
			// shared two-operand invoker type.
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void MelvaVio_Demo_AttackerController_op_Implicit()
		{
			Object o0 = null;
			// The conversion operator is referenced the same way as in every other conversion
			// method.
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		[Preserve]
		public static void MelvaVio_Demo_AttackerController_op_Equality()
		{
			Object o0 = null, o1 = null;
			_ = o0 == o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		[Preserve]
		public static void MelvaVio_Demo_AttackerController_op_Inequality()
		{
			Object o0 = null, o1 = null;
			_ = o0 != o1;
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			b0.Invoke(null);
		}

		/// <summary>
		/// Another conversion method with the same body. Its only distinguishing part is the name.
		/// </summary>
		[Preserve]
		public static void MelvaVio_Demo_CameraOrbit_op_Implicit()
		{
			Object o0 = null;
			_ = (bool)o0;
			var b0 = new StaticFunctionInvoker<Object, bool>(null);
			b0.Invoke(null, o0);
			b0.Invoke(null);
		}

		/// <summary>
		/// This is the last method in the file. It references the equality operator and the
		/// two-operand invoker instantiation in the same way as the earlier equality methods.
		/// </summary>
		[Preserve]
		public static void MelvaVio_Demo_CameraOrbit_op_Equality()
		{
			Object o0 = null, o1 = null;
			// The == here binds to UnityEngine.Object's overload for the same reason as above:
			// both operands have static type Object.
			_ = o0 == o1;
			// This is the same three-argument instantiation that the earlier equality and
			// inequality methods construct.
			var b0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			b0.Invoke(null, o0, o1);
			// The closing one-argument call keeps the shorter Invoke overload for this
			// instantiation, as in each method above.
			b0.Invoke(null);
		}
	}
}
