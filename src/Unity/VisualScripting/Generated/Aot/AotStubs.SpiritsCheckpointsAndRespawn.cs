namespace Unity.VisualScripting.Generated.Aot
{
    using System;
    using Unity.VisualScripting;
    using UnityEngine;
    using UnityEngine.Scripting;
    
    public partial class AotStubs
    {
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void WaterAnimDelay_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void WaterAnimDelay_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void WaterAnimDelay_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void PatrolBehavior_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void PatrolBehavior_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void PatrolBehavior_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void ApeearEvent_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void ApeearEvent_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void ApeearEvent_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void JumpDetector_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void JumpDetector_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void JumpDetector_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void MiniGameBall_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void MiniGameBall_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void MiniGameBall_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void MiniGameManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void MiniGameManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void MiniGameManager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SpiritSpawner_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SpiritSpawner_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SpiritSpawner_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SpiritsBehabiorVariant_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SpiritsBehabiorVariant_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SpiritsBehabiorVariant_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SpiritsBehavior_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SpiritsBehavior_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SpiritsBehavior_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void FirstSpiritGiftEvents_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void FirstSpiritGiftEvents_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void FirstSpiritGiftEvents_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SafeArea_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SafeArea_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SafeArea_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SafeAreaEvents_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SafeAreaEvents_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SafeAreaEvents_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SoulOrbEventsManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SoulOrbEventsManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void SoulOrbEventsManager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void ShapeLessFirstAppear_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void ShapeLessFirstAppear_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void ShapeLessFirstAppear_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void ShapelessAnimEvents_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void ShapelessAnimEvents_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void ShapelessAnimEvents_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void BossesRespawn_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void BossesRespawn_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void BossesRespawn_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Checkpoint_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Checkpoint_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Checkpoint_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void EnemyRespawn_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void EnemyRespawn_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void EnemyRespawn_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Level1Manager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Level1Manager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void Level1Manager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void LevelBossRespawnManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool val0 = (bool)(arg0);
            StaticFunctionInvoker<UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
        
        [UnityEngine.Scripting.PreserveAttribute()]
        public static void LevelBossRespawnManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool val0 = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> StaticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object), arg0, arg1);
            StaticFunctionInvoker0.Invoke(default(UnityEngine.Object));
        }
    }
}
