/*
 * Keeps UnityEngine.Object's bool conversion, its == and != operators, and the
 * StaticFunctionInvoker generic types built over them in an ahead-of-time compiled build, where
 * native code exists only for what is referenced at build time. Each stub carries Preserve so
 * managed code stripping keeps it. Inside, a stub names one operator directly, constructs a closed
 * StaticFunctionInvoker with concrete type arguments, and calls two Invoke overloads, so those
 * generic instantiations become concrete. The stubs come in groups of three per name prefix, and
 * each group references the same UnityEngine.Object operators; the prefix only labels the group.
 * No stub reads or writes shared state, so no call order is needed.
 */
using Unity.VisualScripting;
using UnityEngine;

namespace Unity.VisualScripting.Generated.Aot
{
    /// <summary>
    /// 需要提前生成的静态方法引用类型。
    /// </summary>
    public partial class AotStubs
    {
        /// <summary>
        /// PersistentDoor conversion stub. Preserve stops stripping from removing this method, and
        /// because the method is kept, the conversion operator and the
        /// StaticFunctionInvoker&lt;UnityEngine.Object, bool&gt; instantiation it mentions are
        /// compiled as well.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PersistentDoor_op_Implicit()
        {
            // The local only needs the declared type UnityEngine.Object so the cast below binds to
            // that type's operator; its null value plays no part in what gets compiled.
            UnityEngine.Object arg = null;
            // The cast binds to UnityEngine.Object's bool operator, which is true only for a live
            // object; here the operand is null, so the result is false, and a destroyed object
            // would also give false.
            bool result = (bool)arg;
            // Naming the type with concrete arguments makes the ahead-of-time compiler emit the
            // closed generic StaticFunctionInvoker<UnityEngine.Object, bool>; the constructor
            // argument does not change which type is generated.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // This call passes the target plus one typed argument, so the typed Invoke overload
            // for this closed type is compiled.
            invoker.Invoke(null, arg);
            // This call passes only the target, so the second overload is also referenced and
            // compiled; both calls use null as the target.
            invoker.Invoke(null);
        }

        /// <summary>
        /// PersistentDoor equality stub; it references == and the two-operand invoker
        /// StaticFunctionInvoker&lt;UnityEngine.Object, UnityEngine.Object, bool&gt;.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PersistentDoor_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // UnityEngine.Object's == counts a destroyed object as equal to null; with both
            // operands null, as here, it yields true.
            bool result = left == right;
            // Three type arguments, two operands and a bool result, give a closed generic distinct
            // from the one-operand invoker, so it needs its own reference.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Both operands are passed so the typed two-argument overload is compiled alongside
            // the target-only call that follows.
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PersistentDoor inequality stub; it differs from the equality stub only in the operator
        /// it names, and the invoker type is the same closed generic.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PersistentDoor_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // != is the negation of UnityEngine.Object's ==, so with both operands null it yields
            // false.
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PersistentObject conversion stub; the operand is still typed UnityEngine.Object, so the
        /// same operator as the PersistentDoor group is referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PersistentObject_op_Implicit()
        {
            UnityEngine.Object arg = null;
            // With a null operand the conversion returns false, matching the PersistentDoor case.
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PersistentObject equality stub; it references the same == and the same two-operand
        /// invoker as the earlier equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PersistentObject_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PersistentObject inequality stub, with the same two-operand invoker and the same null
        /// inputs as its equality partner.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PersistentObject_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SaveDataLoader conversion stub; as in every group here, the operand type is
        /// UnityEngine.Object and not a type named by the prefix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SaveDataLoader_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            // The one-operand invoker type matches the one in the conversion stubs above; each
            // stub names it again with the same arguments.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SaveDataLoader equality stub; with both locals null, the comparison is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SaveDataLoader_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SaveDataLoader inequality stub; with both locals null, the comparison is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SaveDataLoader_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SaveManager conversion stub; Preserve keeps it, and through it the bool operator, in a
        /// stripped build.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SaveManager_op_Implicit()
        {
            UnityEngine.Object arg = null;
            // A null UnityEngine.Object converts to false, as in every conversion stub here.
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SaveManager equality stub, covering == and the typed two-argument Invoke overload.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SaveManager_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SaveManager inequality stub, covering != and the same invoker instantiation.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SaveManager_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpriteFlipper conversion stub; it follows the conversion pattern: cast, construct the
        /// invoker, then call both Invoke overloads.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SpriteFlipper_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpriteFlipper equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SpriteFlipper_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpriteFlipper inequality stub; the order of statements inside it does not matter, since
        /// each one only creates a reference.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SpriteFlipper_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LocationTitleSystem conversion stub, referencing the bool operator and
        /// StaticFunctionInvoker&lt;UnityEngine.Object, bool&gt;.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LocationTitleSystem_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LocationTitleSystem equality stub; null == null gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LocationTitleSystem_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LocationTitleSystem inequality stub; null != null gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LocationTitleSystem_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LocationTitleTrigger conversion stub; its body matches the other conversion stubs, so an
        /// edit to one pattern needs to be made in each stub that uses it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LocationTitleTrigger_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LocationTitleTrigger equality stub, with the same operand types and invoker arity as the
        /// other equality stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LocationTitleTrigger_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LocationTitleTrigger inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LocationTitleTrigger_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MainMenu conversion stub; Invoke is called with and without the typed argument, as in
        /// the other groups.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MainMenu_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MainMenu equality stub; the two typed operands are passed to Invoke after the target so
        /// the typed two-argument overload is compiled.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MainMenu_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MainMenu inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MainMenu_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MainMenuMusicManager conversion stub; it still casts a UnityEngine.Object, so it adds no
        /// new operator to the build.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MainMenuMusicManager_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MainMenuMusicManager equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MainMenuMusicManager_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MainMenuMusicManager inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MainMenuMusicManager_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SceneTrigger conversion stub; the null target passed to both Invoke calls goes with the
        /// invoker being a static-function invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SceneTrigger_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SceneTrigger equality stub, comparing two null UnityEngine.Object locals, which gives
        /// true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SceneTrigger_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SceneTrigger inequality stub, which gives false for the same null inputs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SceneTrigger_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MusicManager conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MusicManager_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MusicManager equality stub, referencing the two-operand invoker instantiation.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MusicManager_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MusicManager inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MusicManager_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShop conversion stub, first of the CatShop-prefixed groups; its body matches the
        /// conversion pattern above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShop_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShop equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShop_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShop inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShop_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShopCellUI conversion stub; its operand is a plain UnityEngine.Object local set to
        /// null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShopCellUI_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShopCellUI equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShopCellUI_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShopCellUI inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShopCellUI_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShopDescriptionManager conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShopDescriptionManager_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShopDescriptionManager equality stub; result holds true for the two null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShopDescriptionManager_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShopDescriptionManager inequality stub; result holds false for the two null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShopDescriptionManager_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShopManager conversion stub, referencing the same bool operator as every other
        /// conversion stub here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShopManager_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShopManager equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShopManager_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShopManager inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShopManager_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShopUI conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShopUI_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShopUI equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShopUI_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatShopUI inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatShopUI_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatFirstMeetEvent conversion stub; the cast gives false for its null operand.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatFirstMeetEvent_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatFirstMeetEvent equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatFirstMeetEvent_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatFirstMeetEvent inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatFirstMeetEvent_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatInBushAnimEvent conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatInBushAnimEvent_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatInBushAnimEvent equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatInBushAnimEvent_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatInBushAnimEvent inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatInBushAnimEvent_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatJumpEvents conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatJumpEvents_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatJumpEvents equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatJumpEvents_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CatJumpEvents inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CatJumpEvents_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TriggerParticle conversion stub; like the others, it needs only its declared types to
        /// produce the references it exists for.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TriggerParticle_op_Implicit()
        {
            UnityEngine.Object arg = null;
            bool result = (bool)arg;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TriggerParticle equality stub, with the same two-operand invoker and null operands as
        /// the earlier groups.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TriggerParticle_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TriggerParticle inequality stub, last of the groups; != with both operands null yields
        /// false, and both Invoke overloads of the two-operand invoker are referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TriggerParticle_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
    }
}
