// Stand-in for the Godot engine's native call table: each icall hands its arguments to the
// stand-in native side (NativeEngine.Call) and converts what it gives back.
using System;
using Godot.NativeInterop;

namespace Godot
{
    /// <summary>
    /// Each icall passes only the method name and its arguments to NativeEngine.Call and converts
    /// the result with a plain cast, whereas Godot's icalls call the engine's bound method
    /// directly.
    /// </summary>
    internal static class NativeCalls
    {
        internal static void godot_icall_0_3(IntPtr method, IntPtr ptr) => NativeEngine.Call(method, ptr);

        internal static godot_bool godot_icall_0_15(IntPtr method, IntPtr ptr) => ((bool)NativeEngine.Call(method, ptr)).ToGodotBool();

        internal static int godot_icall_0_39(IntPtr method, IntPtr ptr) => Convert.ToInt32(NativeEngine.Call(method, ptr));

        internal static GodotObject godot_icall_0_53(IntPtr method, IntPtr ptr) => (GodotObject)NativeEngine.ToManaged(NativeEngine.Call(method, ptr));

        internal static string godot_icall_0_58(IntPtr method, IntPtr ptr) => (string)NativeEngine.Call(method, ptr);

        internal static GodotObject godot_icall_0_87(IntPtr method, IntPtr ptr) => (GodotObject)NativeEngine.ToManaged(NativeEngine.Call(method, ptr));

        internal static string[] godot_icall_0_132(IntPtr method, IntPtr ptr) => (string[])NativeEngine.Call(method, ptr);

        internal static Collections.Array godot_icall_0_146(IntPtr method, IntPtr ptr) => (Collections.Array)NativeEngine.Call(method, ptr);

        internal static Collections.Dictionary godot_icall_0_148(IntPtr method, IntPtr ptr) => (Collections.Dictionary)NativeEngine.Call(method, ptr);

        internal static void godot_icall_1_14(IntPtr method, IntPtr ptr, godot_bool arg1) => NativeEngine.Call(method, ptr, arg1.ToBool());

        internal static void godot_icall_1_37(IntPtr method, IntPtr ptr, int arg1) => NativeEngine.Call(method, ptr, arg1);

        internal static void godot_icall_1_38(IntPtr method, IntPtr ptr, int arg1) => NativeEngine.Call(method, ptr, arg1);

        internal static GodotObject godot_icall_1_55(IntPtr method, IntPtr ptr, string arg1) => (GodotObject)NativeEngine.ToManaged(NativeEngine.Call(method, ptr, arg1));

        internal static void godot_icall_1_56(IntPtr method, IntPtr ptr, IntPtr arg1) => NativeEngine.Call(method, ptr, NativeObject.Of(arg1));

        internal static void godot_icall_1_57(IntPtr method, IntPtr ptr, string arg1) => NativeEngine.Call(method, ptr, arg1);

        internal static void godot_icall_1_147(IntPtr method, IntPtr ptr, godot_dictionary arg1) => NativeEngine.Call(method, ptr, arg1.Dictionary);

        internal static long godot_icall_1_159(IntPtr method, IntPtr ptr, string arg1) => Convert.ToInt64(NativeEngine.Call(method, ptr, arg1));

        internal static string godot_icall_2_1322(IntPtr method, IntPtr ptr, string arg1, godot_bool arg2) => (string)NativeEngine.Call(method, ptr, arg1, arg2.ToBool());
    }

    internal static class EditorNativeCalls
    {
        internal static void godot_icall_2_478(IntPtr method, IntPtr ptr, IntPtr arg1, in Callable arg2) => NativeEngine.Call(method, ptr, NativeObject.Of(arg1), arg2);

        internal static long godot_icall_2_1344(IntPtr method, IntPtr ptr, string arg1, godot_dictionary arg2) => Convert.ToInt64(NativeEngine.Call(method, ptr, arg1, arg2.Dictionary));
    }
}
