/*
 * Marks static methods with Unity's Preserve attribute and gives each method a body that refers to
 * UnityEngine.Object's implicit bool conversion, its == operator or its != operator. Each body
 * also closes the generic StaticFunctionInvoker over the same signature and calls both of its
 * Invoke overloads, so those members are named in code that stripping keeps. The methods come in
 * threes per name: op_Implicit uses a one-parameter invoker returning bool, while op_Equality and
 * op_Inequality use a two-parameter one. Every Object local is null and no body reads its results,
 * so the effect lies in what the compiled bodies refer to. No method calls another and the class
 * has no fields.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    [Preserve]
    public partial class AotStubs
    {

        /// <summary>
        /// The bool conversion stub refers to UnityEngine.Object's implicit operator and to an
        /// invoker of the same shape, (Object) -&gt; bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Implicit()
        {
            // Starting from null means no scene object or asset has to exist, and
            // UnityEngine.Object's operators accept a null operand.
            Object ss = null;

            // The operator is implicit, but the explicit cast keeps the conversion as a visible
            // call in the compiled body. Traced: ss is null, so the conversion yields false.
            var s2 = (bool)ss;

            // Closes the generic invoker over one UnityEngine.Object parameter and a bool result,
            // matching the conversion above. The constructor receives null.
            var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Both Invoke overloads are touched, first with null plus the argument and then with
            // null alone, so each is referenced for this generic closing.
            m.Invoke(null, ss);
            m.Invoke(null);

        }

        /// <summary>
        /// The equality stub follows the same pattern with a (Object, Object) -&gt; bool signature.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Equality()
        {
            Object ss = null;
            Object o = null;
            // Both operands are null, and Unity's == treats two nulls as equal, so s2 is true
            // here.
            var s2 = ss == o;

            // The generic arguments list the two operand types before the bool result, and their
            // order mirrors ss and o in the call that follows.
            var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            m.Invoke(null, ss, o);
            m.Invoke(null);

        }

        /// <summary>
        /// The inequality stub shares its invoker closing with op_Equality, because both operators
        /// have the same signature.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Inequality()
        {
            Object ss = null;
            Object o = null;
            // This is the negation of the equality case, so two nulls give false.
            var s2 = ss != o;

            var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            m.Invoke(null, ss, o);
            m.Invoke(null);

        }



		/// <summary>
		/// From here on, each trio repeats the first three bodies unchanged and only the method
		/// name differs. Every generic argument and operand stays UnityEngine.Object rather than
		/// becoming the type named in the method.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Implicit()
		{
			Object ss = null;

			// For a live object the same conversion gives true and for a destroyed one it gives
			// false, which is how it differs from a plain reference null check. Here it is only
			// referenced, with null.
			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Equality()
		{
			Object ss = null;
			Object o = null;
			// Under Unity's operator, a destroyed object compared against null also counts as
			// equal. The stub only needs the call to exist, not any particular outcome.
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		/// <summary>
		/// Track and asset names alternate through the class, but every body still names only the
		/// two invoker closings set up in the first trio.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AnimationTrack_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_AnimationTrack_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_AnimationTrack_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}
		/// <summary>
		/// Later stubs keep the same local names, ss, o, s2 and m, so each body can be compared
		/// line by line against the first trio.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_TimelineAsset_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_TimelineAsset_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_TimelineAsset_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}
		/// <summary>
		/// Each stub, whichever operator it covers, makes exactly two Invoke calls, and that count
		/// does not change with the name.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_TrackAsset_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_TrackAsset_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_TrackAsset_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_AudioPlayableAsset_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_AudioPlayableAsset_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_AudioPlayableAsset_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_AudioTrack_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_AudioTrack_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_AudioTrack_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		/// <summary>
		/// A stub for a further name would need one whole trio copied, since none of the three
		/// bodies depends on the others.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_ControlPlayableAsset_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_ControlPlayableAsset_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_ControlPlayableAsset_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_ControlTrack_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_ControlTrack_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_ControlTrack_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		/// <summary>
		/// The Marker and MarkerTrack trios follow the track stubs. Method order within the class
		/// has no effect, because no stub calls another.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_Marker_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_Marker_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_Marker_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_MarkerTrack_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_MarkerTrack_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_MarkerTrack_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		/// <summary>
		/// Signal-related names take four consecutive trios, from SignalTrack through
		/// SignalReceiver, and each trio has the same body.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_SignalTrack_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_SignalTrack_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_SignalTrack_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_SignalAsset_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_SignalAsset_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_SignalAsset_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_SignalEmitter_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_SignalEmitter_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_SignalEmitter_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_SignalReceiver_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_SignalReceiver_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_SignalReceiver_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		/// <summary>
		/// GroupTrack and PlayableTrack reuse the one- and two-parameter invoker closings named
		/// earlier, so they add only new method names.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_GroupTrack_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_GroupTrack_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_GroupTrack_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_PlayableTrack_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_PlayableTrack_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void UnityEngine_Timeline_PlayableTrack_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		/// <summary>
		/// The last two groups drop the UnityEngine_Timeline_ prefix that every earlier name uses,
		/// while their bodies keep the same three patterns.
		/// </summary>
		[Preserve]
		public static void TimelinePreferences_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void TimelinePreferences_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void TimelinePreferences_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		/// <summary>
		/// This is the final trio. Like all the others it reads and writes no fields, so the class
		/// carries no state between calls.
		/// </summary>
		[Preserve]
		public static void TimelineProjectSettings_op_Implicit()
		{
			Object ss = null;

			var s2 = (bool)ss;

			var m = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			m.Invoke(null, ss);
			m.Invoke(null);

		}

		[Preserve]
		public static void TimelineProjectSettings_op_Equality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss == o;

			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}

		[Preserve]
		public static void TimelineProjectSettings_op_Inequality()
		{
			Object ss = null;
			Object o = null;
			var s2 = ss != o;

			// This is the last use in the class of the two-parameter invoker closing. If every
			// Equality and Inequality stub were removed, the closing would no longer be named
			// anywhere in this class.
			var m = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			m.Invoke(null, ss, o);
			m.Invoke(null);

		}
	}
}
