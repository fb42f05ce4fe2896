/*
 * Binds C# to the engine's native SummerModExtensionSurface resource, which declares no
 * properties, methods or signals of its own, so its nested name classes stay empty.
 */
using System;

namespace Godot
{
    public partial class SummerModExtensionSurface : Resource
    {
        private static readonly Type CachedType;
        private static readonly StringName NativeName;
        private static readonly unsafe delegate* unmanaged<IntPtr> NativeCtor;

        public unsafe SummerModExtensionSurface() : this(true)
        {
            // Runs after this(true) has set up the base wrapper, then makes the native object
            // through NativeCtor and ties this wrapper to it, so the static constructor must fill
            // NativeCtor first.
            ConstructAndInitialize(NativeCtor, NativeName, CachedType, refCounted: true);
        }

        internal SummerModExtensionSurface(bool memoryOwn) : base(memoryOwn) { }

        static unsafe SummerModExtensionSurface()
        {
            CachedType = typeof(SummerModExtensionSurface);
            NativeName = "SummerModExtensionSurface";
            NativeCtor = ClassDB_get_constructor(NativeName);
        }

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
