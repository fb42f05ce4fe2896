/*
 * Wraps a native importer class so it can be created and used from managed code, and adds no
 * methods, properties or signals of its own. The static constructor caches the managed type, the
 * native class name and the native constructor found through ClassDB. The public constructor
 * passes those three values to ConstructAndInitialize as a reference-counted object, and each
 * dispatch override defers to ResourceImporter.
 */
using System;
using Godot.NativeInterop;

namespace Godot
{
    public partial class ResourceImporterMP3 : ResourceImporter
    {
        private static readonly Type CachedType;
        private static readonly StringName NativeName;
        private static readonly unsafe delegate* unmanaged<IntPtr> NativeCtor;

        public unsafe ResourceImporterMP3() : this(true)
        {
            ConstructAndInitialize(NativeCtor, NativeName, CachedType, refCounted: true);
        }

        internal ResourceImporterMP3(bool memoryOwn) : base(memoryOwn) { }

        protected internal override bool InvokeGodotClassMethod(in godot_string_name method, NativeVariantPtrArgs args, out godot_variant ret)
        {
            return base.InvokeGodotClassMethod(method, args, out ret);
        }

        protected internal override bool HasGodotClassMethod(in godot_string_name method)
        {
            return base.HasGodotClassMethod(method);
        }

        protected internal override bool HasGodotClassSignal(in godot_string_name signal)
        {
            return base.HasGodotClassSignal(signal);
        }

        /// <summary>
        /// C# runs this once before the first instance is built, so the public constructor always
        /// finds NativeCtor set.
        /// </summary>
        static unsafe ResourceImporterMP3()
        {
            CachedType = typeof(ResourceImporterMP3);
            NativeName = "ResourceImporterMP3";
            NativeCtor = ClassDB_get_constructor(NativeName);
        }

        public new class PropertyName : ResourceImporter.PropertyName
        {
        }

        public new class MethodName : ResourceImporter.MethodName
        {
        }

        public new class SignalName : ResourceImporter.SignalName
        {
        }
    }
}
