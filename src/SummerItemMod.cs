/*
 * Wraps the engine's native SummerItemMod resource: the static constructor looks up its native
 * constructor once, and the public constructor uses it to create and bind a new native object.
 */
using System;

namespace Godot
{
    public partial class SummerItemMod : Resource
    {
        private static readonly Type CachedType;
        private static readonly StringName NativeName;
        private static readonly unsafe delegate* unmanaged<IntPtr> NativeCtor;

        public unsafe SummerItemMod() : this(true)
        {
            ConstructAndInitialize(NativeCtor, NativeName, CachedType, refCounted: true);
        }

        internal SummerItemMod(bool memoryOwn) : base(memoryOwn) { }

        static unsafe SummerItemMod()
        {
            CachedType = typeof(SummerItemMod);
            NativeName = "SummerItemMod";
            NativeCtor = ClassDB_get_constructor(NativeName);
        }

        /// <summary>
        /// The empty name classes add no properties, methods or signals beyond what Resource
        /// already has.
        /// </summary>
        public new class PropertyName : Resource.PropertyName
        {
        }

        public new class MethodName : Resource.MethodName
        {
        }

        public new class SignalName : Resource.SignalName
        {
        }
    }
}
