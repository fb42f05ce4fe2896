/*
 * Exposes a second native importer class the same way: a static constructor resolves the native
 * constructor by class name once, and the parameterless constructor uses it to create a
 * reference-counted native instance. Method, method-existence and signal-existence lookups all
 * pass straight to ResourceImporter. The nested name classes are empty, so only inherited names
 * resolve through them.
 */
using System;
using Godot.NativeInterop;

namespace Godot;

public partial class ResourceImporterStreamedTexture : ResourceImporter
{
    private static readonly Type CachedType;
    private static readonly StringName NativeName;
    private static readonly unsafe delegate* unmanaged<IntPtr> NativeCtor;

    public unsafe ResourceImporterStreamedTexture() : this(true)
    {
        ConstructAndInitialize(NativeCtor, NativeName, CachedType, refCounted: true);
    }

    /// <summary>
    /// Passes the ownership flag to the base without creating a native object; the public
    /// constructor goes through here with true before it initialises one.
    /// </summary>
    internal ResourceImporterStreamedTexture(bool memoryOwn) : base(memoryOwn) { }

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

    static unsafe ResourceImporterStreamedTexture()
    {
        CachedType = typeof(ResourceImporterStreamedTexture);
        NativeName = "ResourceImporterStreamedTexture";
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
