/*
 * Managed side of the native SummerModSceneSurface resource, built the same way as the other
 * Summer wrappers: a constructor lookup done once, then one native object per instance.
 */
using System;

namespace Godot
{
    public partial class SummerModSceneSurface : Resource
    {
        private static readonly Type CachedType;
        private static readonly StringName NativeName;
        private static readonly unsafe delegate* unmanaged<IntPtr> NativeCtor;

        public unsafe SummerModSceneSurface() : this(true)
        {
            ConstructAndInitialize(NativeCtor, NativeName, CachedType, refCounted: true);
        }

        /// <summary>
        /// Creates no native object itself; NativeEngine.MakeWrapper calls this constructor through
        /// reflection to wrap an object that already exists natively.
        /// </summary>
        internal SummerModSceneSurface(bool memoryOwn) : base(memoryOwn) { }

        static unsafe SummerModSceneSurface()
        {
            CachedType = typeof(SummerModSceneSurface);
            NativeName = "SummerModSceneSurface";
            // Runs once, before the first instance, so every later constructor call reuses the
            // same native constructor.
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
