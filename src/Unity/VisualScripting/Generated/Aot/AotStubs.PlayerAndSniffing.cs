/*
 * Keeps Unity's UnityEngine.Object operators, and the invoker generic types built on them,
 * referenced in builds that strip unused code and compile ahead of time. Each method is marked
 * Preserve and names one operator of UnityEngine.Object: the implicit bool conversion, == or !=.
 * It evaluates that operator on null locals and discards the result. It then builds a
 * StaticFunctionInvoker whose type arguments match that operator's signature and calls two of its
 * Invoke overloads. Whatever its name prefix, every method works on UnityEngine.Object alone, so
 * three bodies repeat twenty times, with no shared state and no required call order.
 */
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve stops Unity's managed code stripping from removing this method, and with it
		/// every reference its body makes. Nothing here depends on a runtime value, only on the
		/// types and operators the code names.
		/// </summary>
		[Preserve]
		public static void InputReader_op_Implicit ()
		{
            // The local is typed as UnityEngine.Object, so the cast below binds to Unity's own
            // implicit bool operator rather than a plain reference check.
            UnityEngine.Object o = null;
			// A cast on its own is not a valid C# statement, so the result goes to a discard. For
			// this null local, Unity's operator yields false.
			_ = (bool)o;
			// The type arguments mirror the implicit operator's signature: one UnityEngine.Object
			// parameter and a bool result. Changing either would name a different closed generic
			// type.
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// This call passes the object argument and the next passes only the leading null, so
			// two distinct Invoke overloads are referenced and kept.
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Same pattern as the implicit stub above, applied to the two-operand equality operator of
		/// UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void InputReader_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			// Both locals are typed as UnityEngine.Object, so == resolves to Unity's overload
			// rather than reference equality. For two nulls it yields true, and the discard keeps
			// the expression a legal statement.
			_ = o1 == o2;
			// Three type arguments are needed here, two UnityEngine.Object operands and the bool
			// result, matching the equality operator's signature.
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Passing both operands references the overload with two trailing arguments; the
			// following call references the one with only the leading argument.
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality counterpart of the stub above, with the same closed invoker type because ==
		/// and != share a signature.
		/// </summary>
		[Preserve]
		public static void InputReader_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			// Unity's inequality operator on two null locals yields false. Only the reference to
			// the operator matters, since the value is discarded.
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Despite the different prefix, this body matches the first implicit stub exactly and
		/// touches only UnityEngine.Object, not a type of its own.
		/// </summary>
		[Preserve]
		public static void InputStateController_op_Implicit ()
		{
            UnityEngine.Object o = null;
			// Evaluates to false for the null local. Removing this line would drop the only direct
			// reference to the conversion operator in this method.
			_ = (bool)o;
			// This is the same closed generic type as in every other implicit stub, so each copy
			// keeps the same instantiation.
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub with the same body as the first one; only the method name differs.
		/// </summary>
		[Preserve]
		public static void InputStateController_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			// The discard is required, because a bare comparison cannot stand alone as a C#
			// statement.
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub with a body identical to the first, operating only on
		/// UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void InputStateController_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub. The locals start as null, because naming the types needs no live
		/// object.
		/// </summary>
		[Preserve]
		public static void Knockback_op_Implicit ()
		{
            UnityEngine.Object o = null;
			// Unity's bool conversion treats null as false, so this line never needs a scene
			// object to evaluate.
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub; both operands are declared separately so the two-parameter operator is
		/// the one bound.
		/// </summary>
		[Preserve]
		public static void Knockback_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Supplies both UnityEngine.Object operands to the Invoke overload that takes them
			// alongside the leading argument.
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub, kept alive by Preserve like every other method in this class.
		/// </summary>
		[Preserve]
		public static void Knockback_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub whose prefix does not change its body; it repeats the same three
		/// references as the others.
		/// </summary>
		[Preserve]
		public static void NoraAnimationEvents_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// First of two Invoke calls. Keeping both lines keeps both overloads referenced.
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub following the same three steps: evaluate the operator, build the matching
		/// invoker, call two Invoke overloads.
		/// </summary>
		[Preserve]
		public static void NoraAnimationEvents_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub; the expression below yields false for two nulls.
		/// </summary>
		[Preserve]
		public static void NoraAnimationEvents_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub identical in body to the others.
		/// </summary>
		[Preserve]
		public static void AttackMover_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			// The invoker's generic arguments must stay in step with the cast above; both describe
			// a UnityEngine.Object-to-bool function.
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub with the shared two-operand body.
		/// </summary>
		[Preserve]
		public static void AttackMover_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            // Second Invoke call, passing only the leading null, which references the shorter
            // overload.
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub with the shared body.
		/// </summary>
		[Preserve]
		public static void AttackMover_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub; the body references only UnityEngine.Object, whatever the prefix
		/// suggests.
		/// </summary>
		[Preserve]
		public static void DamageableObject_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub; two nulls compare equal under Unity's operator, giving true.
		/// </summary>
		[Preserve]
		public static void DamageableObject_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub with the shared body.
		/// </summary>
		[Preserve]
		public static void DamageableObject_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub, repeating the three-step pattern.
		/// </summary>
		[Preserve]
		public static void PlayerAbilities_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub, repeating the three-step pattern.
		/// </summary>
		[Preserve]
		public static void PlayerAbilities_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub, repeating the three-step pattern.
		/// </summary>
		[Preserve]
		public static void PlayerAbilities_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub whose invoker type matches the one-parameter conversion.
		/// </summary>
		[Preserve]
		public static void PlayerAttackHitbox_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub whose invoker type matches the two-parameter operator.
		/// </summary>
		[Preserve]
		public static void PlayerAttackHitbox_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub sharing that same two-parameter invoker type.
		/// </summary>
		[Preserve]
		public static void PlayerAttackHitbox_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub with the shared body.
		/// </summary>
		[Preserve]
		public static void PogoBouncer_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub with the shared body.
		/// </summary>
		[Preserve]
		public static void PogoBouncer_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub with the shared body.
		/// </summary>
		[Preserve]
		public static void PogoBouncer_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub; its prefix has no bearing on the types it references.
		/// </summary>
		[Preserve]
		public static void RubAttackController_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub; its prefix has no bearing on the types it references.
		/// </summary>
		[Preserve]
		public static void RubAttackController_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub; its prefix has no bearing on the types it references.
		/// </summary>
		[Preserve]
		public static void RubAttackController_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub, kept by Preserve.
		/// </summary>
		[Preserve]
		public static void PlayerCombat_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub, kept by Preserve.
		/// </summary>
		[Preserve]
		public static void PlayerCombat_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub, kept by Preserve.
		/// </summary>
		[Preserve]
		public static void PlayerCombat_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub; evaluating the cast on null yields false.
		/// </summary>
		[Preserve]
		public static void PlayerHeal_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub; evaluating == on two nulls yields true.
		/// </summary>
		[Preserve]
		public static void PlayerHeal_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub; evaluating != on two nulls yields false.
		/// </summary>
		[Preserve]
		public static void PlayerHeal_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub with one UnityEngine.Object local.
		/// </summary>
		[Preserve]
		public static void PlayerStats_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub with two UnityEngine.Object locals.
		/// </summary>
		[Preserve]
		public static void PlayerStats_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub with two UnityEngine.Object locals.
		/// </summary>
		[Preserve]
		public static void PlayerStats_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub following the shared pattern.
		/// </summary>
		[Preserve]
		public static void MoveAlongPath_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub following the shared pattern.
		/// </summary>
		[Preserve]
		public static void MoveAlongPath_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub following the shared pattern.
		/// </summary>
		[Preserve]
		public static void MoveAlongPath_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub; both Invoke overloads are referenced below.
		/// </summary>
		[Preserve]
		public static void PickupZone_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub; both Invoke overloads are referenced below.
		/// </summary>
		[Preserve]
		public static void PickupZone_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub; both Invoke overloads are referenced below.
		/// </summary>
		[Preserve]
		public static void PickupZone_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub with the shared body.
		/// </summary>
		[Preserve]
		public static void SniffAreaVisual_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub with the shared body.
		/// </summary>
		[Preserve]
		public static void SniffAreaVisual_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub with the shared body.
		/// </summary>
		[Preserve]
		public static void SniffAreaVisual_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub; the prefix differs, the body does not.
		/// </summary>
		[Preserve]
		public static void SniffZone_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub; the prefix differs, the body does not.
		/// </summary>
		[Preserve]
		public static void SniffZone_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub; the prefix differs, the body does not.
		/// </summary>
		[Preserve]
		public static void SniffZone_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub repeating the common body.
		/// </summary>
		[Preserve]
		public static void SniffController_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub repeating the common body.
		/// </summary>
		[Preserve]
		public static void SniffController_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub repeating the common body.
		/// </summary>
		[Preserve]
		public static void SniffController_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Implicit bool stub, kept from stripping by Preserve.
		/// </summary>
		[Preserve]
		public static void EventStateSaver_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Equality stub, kept from stripping by Preserve.
		/// </summary>
		[Preserve]
		public static void EventStateSaver_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Inequality stub, kept from stripping by Preserve.
		/// </summary>
		[Preserve]
		public static void EventStateSaver_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Last implicit bool stub; it needs no ordering relative to the others, since no method
		/// reads shared state.
		/// </summary>
		[Preserve]
		public static void GameInitializer_op_Implicit ()
		{
            UnityEngine.Object o = null;
			_ = (bool)o;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			slot.Invoke(null, o);
			slot.Invoke(null);
		}

		/// <summary>
		/// Last equality stub, with the same two-operand body as every earlier one.
		/// </summary>
		[Preserve]
		public static void GameInitializer_op_Equality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 == o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

		/// <summary>
		/// Last inequality stub. The final comparison on two null locals yields false and is
		/// discarded.
		/// </summary>
		[Preserve]
		public static void GameInitializer_op_Inequality ()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			_ = o1 != o2;
			var slot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			slot.Invoke(null, o1, o2);
            slot.Invoke(null);

        }

	}
}
