/*
 * Keeps UnityEngine.Object's equality, inequality and bool-conversion operators, and the Visual
 * Scripting StaticFunctionInvoker types that wrap them, present in ahead-of-time builds such as
 * IL2CPP, where code reached only through reflection can be stripped or lack its generic
 * instantiations. Each method is marked Preserve and first names one operator directly. It then
 * builds a typed invoker whose generic arguments match that operator and calls two of its Invoke
 * overloads, so the operator and the invoker code both exist in the build. The methods share no
 * state and need no call order. The prefix before _op_ varies, but every body targets
 * UnityEngine.Object alone.
 */
namespace Unity.VisualScripting.Generated.Aot {
    using UnityEngine;
    using UnityEngine.Scripting;

    public partial class AotStubs {
        /// <summary>
        /// Preserve keeps this method, and with it every member it references, from removal when
        /// Unity strips managed code; the method's worth lies in those references, not in anything
        /// it computes.
        /// </summary>
        [Preserve]
        public static void MusicFadeIn_op_Inequality() {
            // Both operands start as default, which is null for the reference type
            // UnityEngine.Object; only their static type matters, because it selects Unity's
            // overloaded operator.
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // The discard evaluates Unity's != overload and drops the result. With two nulls it
            // yields false. Writing the operator out is what ties op_Inequality into the build.
            _ = left != right;
            // The generic arguments mirror the operator's signature: two UnityEngine.Object
            // parameters, then System.Boolean as the return type. The constructor receives
            // default; the closed generic type itself is what must exist at run time.
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            // Target plus two arguments matches the operator's arity and keeps the fixed-arity
            // Invoke path. The target is default because a static operator has no instance.
            invoker0.Invoke(default, left, right);
            // Passing only the target reaches a different Invoke overload than the line above, so
            // that path of the same closed invoker type is kept as well.
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Despite the SimpleArcMove prefix, nothing here refers to that type; the body pins
        /// UnityEngine.Object's implicit conversion to bool.
        /// </summary>
        [Preserve]
        public static void SimpleArcMove_op_Implicit() {
            UnityEngine.Object value = default;
            // The cast runs Unity's op_Implicit, which is true only for a non-null reference whose
            // native object is still alive. For this default value it gives false.
            _ = (System.Boolean)value;
            // Only two generic arguments here: one UnityEngine.Object parameter followed by the
            // System.Boolean result, matching the conversion's one-in, one-out shape.
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            // A default target plus one value mirrors a static one-argument call, keeping the
            // single-argument Invoke overload for this instantiation.
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Keeps Unity's == overload reachable. Unity's == treats a destroyed object as equal to
        /// null, which plain reference comparison would not.
        /// </summary>
        [Preserve]
        public static void SimpleArcMove_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Two default operands make == return true: null equals null. The value is discarded;
            // the reference to op_Equality is what counts.
            _ = left == right;
            // The closed type here is identical to the one in the inequality stubs, since == and
            // != share a signature; only the operator named on the line above differs.
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Same shape as the equality stub above, but it names != so that op_Inequality survives
        /// stripping independently of op_Equality.
        /// </summary>
        [Preserve]
        public static void SimpleArcMove_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            // The three-argument form keeps the typed two-parameter Invoke overload in the build.
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// The OrbsAnimEvents prefix does not change the body; it pins UnityEngine.Object's bool
        /// conversion like the other _op_Implicit stubs.
        /// </summary>
        [Preserve]
        public static void OrbsAnimEvents_op_Implicit() {
            UnityEngine.Object value = default;
            // Explicit cast syntax still calls the implicit operator, because an explicit cast to
            // a type with an implicit conversion uses that conversion.
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            // The target-only call keeps the second Invoke overload of the one-parameter invoker.
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Pins UnityEngine.Object equality under the OrbsAnimEvents prefix; the operands and
        /// invoker types match every other equality stub.
        /// </summary>
        [Preserve]
        public static void OrbsAnimEvents_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Two nulls compare equal here, giving true, which is then discarded.
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality counterpart for this prefix, with the same invoker instantiation as the
        /// equality method just above.
        /// </summary>
        [Preserve]
        public static void OrbsAnimEvents_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            // Keeps the overload that takes only a target object.
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Keeps the bool conversion under the PassAwayAnimEvents prefix; only UnityEngine.Object
        /// is referenced in the body.
        /// </summary>
        [Preserve]
        public static void PassAwayAnimEvents_op_Implicit() {
            UnityEngine.Object value = default;
            // A null value converts to false; a live object would convert to true.
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Pins == for this prefix. Operands are default because any value of the static type
        /// selects the same overload.
        /// </summary>
        [Preserve]
        public static void PassAwayAnimEvents_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            // The closed invoker takes two Object arguments and returns Boolean, matching
            // op_Equality.
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Pins != for PassAwayAnimEvents; null != null evaluates to false.
        /// </summary>
        [Preserve]
        public static void PassAwayAnimEvents_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub under the SunSetEvent prefix, identical in body to the other
        /// _op_Implicit methods.
        /// </summary>
        [Preserve]
        public static void SunSetEvent_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            // One Object parameter and a Boolean result define this invoker instantiation.
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for SunSetEvent; Unity's == compares native-object identity and
        /// null-or-destroyed state.
        /// </summary>
        [Preserve]
        public static void SunSetEvent_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            // Constructed with default, then used only to force its Invoke methods into the build.
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for SunSetEvent; it references op_Inequality rather than negating ==.
        /// </summary>
        [Preserve]
        public static void SunSetEvent_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // The != result for two default operands is false and is thrown away.
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Under the DamageZone prefix this still pins only UnityEngine.Object's bool conversion.
        /// </summary>
        [Preserve]
        public static void DamageZone_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            // The single-value Invoke call keeps this overload for the one-parameter invoker.
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for DamageZone. Its body has no DamageZone reference at all.
        /// </summary>
        [Preserve]
        public static void DamageZone_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Evaluates to true for two nulls, then is discarded.
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for DamageZone, sharing its closed invoker type with the equality stub.
        /// </summary>
        [Preserve]
        public static void DamageZone_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub under the MiniBossAgroZone prefix.
        /// </summary>
        [Preserve]
        public static void MiniBossAgroZone_op_Implicit() {
            UnityEngine.Object value = default;
            // Unity's conversion returns false for null and for destroyed objects, true otherwise.
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for MiniBossAgroZone.
        /// </summary>
        [Preserve]
        public static void MiniBossAgroZone_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            // Two Object inputs and a Boolean output, matching op_Equality's parameters and return
            // type.
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for MiniBossAgroZone; the two Invoke calls below cover both overload
        /// paths.
        /// </summary>
        [Preserve]
        public static void MiniBossAgroZone_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub under the BossAnimEffect prefix.
        /// </summary>
        [Preserve]
        public static void BossAnimEffect_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            // Target default, one argument: the static single-parameter invocation path.
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for BossAnimEffect, referencing op_Equality directly.
        /// </summary>
        [Preserve]
        public static void BossAnimEffect_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for BossAnimEffect; null != null is false.
        /// </summary>
        [Preserve]
        public static void BossAnimEffect_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub under the BossCombat prefix; the value cast is a default
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void BossCombat_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            // The invoker's generic arity is two because the conversion has one input and one
            // result.
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for BossCombat.
        /// </summary>
        [Preserve]
        public static void BossCombat_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // null == null gives true; Unity treats a destroyed object the same as null here.
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for BossCombat.
        /// </summary>
        [Preserve]
        public static void BossCombat_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub under the BossLvl1Behavior prefix.
        /// </summary>
        [Preserve]
        public static void BossLvl1Behavior_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for BossLvl1Behavior; like every equality stub it names
        /// UnityEngine.Object, not the prefixed type.
        /// </summary>
        [Preserve]
        public static void BossLvl1Behavior_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for BossLvl1Behavior.
        /// </summary>
        [Preserve]
        public static void BossLvl1Behavior_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub under the BossMusicTrigger prefix.
        /// </summary>
        [Preserve]
        public static void BossMusicTrigger_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for BossMusicTrigger.
        /// </summary>
        [Preserve]
        public static void BossMusicTrigger_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for BossMusicTrigger; this is the closed invoker shape shared with every
        /// == and != stub.
        /// </summary>
        [Preserve]
        public static void BossMusicTrigger_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub under the EnemyDamageFlashEffect prefix.
        /// </summary>
        [Preserve]
        public static void EnemyDamageFlashEffect_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for EnemyDamageFlashEffect.
        /// </summary>
        [Preserve]
        public static void EnemyDamageFlashEffect_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for EnemyDamageFlashEffect.
        /// </summary>
        [Preserve]
        public static void EnemyDamageFlashEffect_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub whose EnemiySoundsEvents prefix has no bearing on the body.
        /// </summary>
        [Preserve]
        public static void EnemiySoundsEvents_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub under the EnemiySoundsEvents prefix.
        /// </summary>
        [Preserve]
        public static void EnemiySoundsEvents_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub under the EnemiySoundsEvents prefix.
        /// </summary>
        [Preserve]
        public static void EnemiySoundsEvents_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub for the EnemyKnockBack prefix.
        /// </summary>
        [Preserve]
        public static void EnemyKnockBack_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for EnemyKnockBack.
        /// </summary>
        [Preserve]
        public static void EnemyKnockBack_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for EnemyKnockBack.
        /// </summary>
        [Preserve]
        public static void EnemyKnockBack_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub for the BossFallingRock prefix.
        /// </summary>
        [Preserve]
        public static void BossFallingRock_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for BossFallingRock.
        /// </summary>
        [Preserve]
        public static void BossFallingRock_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for BossFallingRock.
        /// </summary>
        [Preserve]
        public static void BossFallingRock_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub for the FallingRock prefix.
        /// </summary>
        [Preserve]
        public static void FallingRock_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for FallingRock.
        /// </summary>
        [Preserve]
        public static void FallingRock_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for FallingRock.
        /// </summary>
        [Preserve]
        public static void FallingRock_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub for the FallingRockSpawner prefix.
        /// </summary>
        [Preserve]
        public static void FallingRockSpawner_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for FallingRockSpawner.
        /// </summary>
        [Preserve]
        public static void FallingRockSpawner_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for FallingRockSpawner.
        /// </summary>
        [Preserve]
        public static void FallingRockSpawner_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub for the FallingRockTrigger prefix.
        /// </summary>
        [Preserve]
        public static void FallingRockTrigger_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for FallingRockTrigger.
        /// </summary>
        [Preserve]
        public static void FallingRockTrigger_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for FallingRockTrigger.
        /// </summary>
        [Preserve]
        public static void FallingRockTrigger_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub for the Bullet prefix.
        /// </summary>
        [Preserve]
        public static void Bullet_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for Bullet.
        /// </summary>
        [Preserve]
        public static void Bullet_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for Bullet.
        /// </summary>
        [Preserve]
        public static void Bullet_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub for the FlyingEnemyFolow prefix.
        /// </summary>
        [Preserve]
        public static void FlyingEnemyFolow_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Equality stub for FlyingEnemyFolow.
        /// </summary>
        [Preserve]
        public static void FlyingEnemyFolow_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Inequality stub for FlyingEnemyFolow.
        /// </summary>
        [Preserve]
        public static void FlyingEnemyFolow_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker0.Invoke(default, left, right);
            invoker0.Invoke(default);
        }
        
        /// <summary>
        /// Bool-conversion stub for the FlyingEnemyBehavior prefix. Unlike most prefixes here it
        /// has only this stub, just as MusicFadeIn has only inequality; a prefix has equality or
        /// inequality stubs only if they are written out.
        /// </summary>
        [Preserve]
        public static void FlyingEnemyBehavior_op_Implicit() {
            UnityEngine.Object value = default;
            _ = (System.Boolean)value;
            Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker0 = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            // Passes the default target with one default value, the last instantiation this class
            // keeps.
            invoker0.Invoke(default, value);
            invoker0.Invoke(default);
        }
    }
}
