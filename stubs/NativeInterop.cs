// Stand-in for the Godot engine's native interop types: here a variant, a dictionary or an array
// crossing to the stand-in native side is the managed value itself.
using System;

namespace Godot.NativeInterop
{
    public struct godot_string_name
    {
    }

    public struct godot_variant
    {
        internal object Obj;

        internal godot_variant(object obj) => Obj = obj;
    }

    public struct godot_dictionary
    {
        internal Collections.Dictionary Dictionary;
    }

    public enum godot_bool : byte
    {
        False = 0,
        True = 1,
    }

    public static class GodotBoolExtensions
    {
        public static godot_bool ToGodotBool(this bool value) => value ? godot_bool.True : godot_bool.False;

        public static bool ToBool(this godot_bool value) => value != godot_bool.False;
    }

    /// <summary>The arguments of a call or signal, handed to a trampoline.</summary>
    public readonly struct NativeVariantPtrArgs
    {
        private readonly godot_variant[] _args;

        internal NativeVariantPtrArgs(godot_variant[] args) => _args = args;

        public int Count => _args.Length;

        public ref godot_variant this[int index] => ref _args[index];
    }

    public static class VariantUtils
    {
        public static T ConvertTo<T>(in godot_variant variant) => variant.Obj switch
        {
            _ when typeof(T) == typeof(Variant) => (T)(object)new Variant(variant.Obj),
            T value => value,
            null => default,
            string name when typeof(T) == typeof(StringName) => (T)(object)new StringName(name),
            IConvertible number => (T)Convert.ChangeType(number, typeof(T)),
            var other => (T)other,
        };
    }

    public static class InteropUtils
    {
        public static GodotObject EngineGetSingleton(string name) => NativeEngine.Singleton(name).GetWrapper();
    }
}
