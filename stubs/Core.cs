// Stand-in for the Godot engine's C# core API: only the members that the wrappers, the tests and
// the example call, each working on the stand-in native side (NativeEngine).
using System;
using System.Collections.Generic;
using System.Linq;
using Godot.NativeInterop;

namespace Godot
{
    public class GodotObject
    {
        internal IntPtr NativePtr;

        internal GodotObject(bool memoryOwn)
        {
        }

        private NativeObject Native => NativeObject.Of(NativePtr);

        internal static IntPtr GetPtr(GodotObject instance) => instance?.NativePtr ?? IntPtr.Zero;

        /// <summary>
        /// The class and hash are ignored here, so any name gives a handle, unlike Godot, which
        /// looks the method up on the class.
        /// </summary>
        internal static IntPtr ClassDB_get_method_with_compatibility(StringName type, StringName method, ulong hash) =>
            NativeEngine.MethodHandle(method.ToString());

        internal static IntPtr ClassDB_get_method(StringName type, StringName method) => NativeEngine.MethodHandle(method.ToString());

        internal static unsafe delegate* unmanaged<IntPtr> ClassDB_get_constructor(StringName type) => NativeEngine.Constructor(type.ToString());

        /// <summary>
        /// In this stub, cachedType and refCounted are ignored and the native class is found by
        /// name instead, unlike Godot, which uses them to tie the wrapper to the native object and
        /// its reference count.
        /// </summary>
        internal unsafe void ConstructAndInitialize(delegate* unmanaged<IntPtr> nativeCtor, StringName nativeName, Type cachedType, bool refCounted)
        {
            NativePtr = nativeCtor();
            Native.Init(NativeEngine.GetClass(nativeName.ToString()));
            Native.Wrapper = this;
        }

        public Variant Get(StringName property) => NativeEngine.ToVariant(Native.Props.GetValueOrDefault(property.ToString()));

        /// <summary>
        /// Stores any property name, even one the class lacks, unlike Godot, which ignores a
        /// property the object does not have.
        /// </summary>
        public void Set(StringName property, Variant value) => Native.Props[property.ToString()] = NativeEngine.ToNative(value.Obj);

        public string GetClass() => Native.Class.Name;

        /// <summary>
        /// Only marks the native object as freed, whereas Godot destroys it at once.
        /// </summary>
        public void Free() => Native.Freed = true;

        /// <summary>
        /// Adds a duplicate connection and returns Ok, unlike Godot, which refuses a callable
        /// already connected to the signal with an error.
        /// </summary>
        public Error Connect(StringName signal, Callable callable)
        {
            Native.Connections.Add((signal.ToString(), callable));
            return Error.Ok;
        }

        public void Disconnect(StringName signal, Callable callable) =>
            Native.Connections.Remove(Native.Connections.FirstOrDefault(c => c.Signal == signal.ToString() && c.Callable.Equals(callable)));

        /// <summary>
        /// Returns Ok even for a signal that no class declares, whereas Godot reports such a signal
        /// as unavailable.
        /// </summary>
        public Error EmitSignal(StringName signal, params Variant[] args)
        {
            Native.Emit(signal.ToString(), args.Select(a => NativeEngine.ToNative(a.Obj)).ToArray());
            return Error.Ok;
        }

        protected internal virtual bool InvokeGodotClassMethod(in godot_string_name method, NativeVariantPtrArgs args, out godot_variant ret)
        {
            ret = default;
            return false;
        }

        protected internal virtual bool HasGodotClassMethod(in godot_string_name method) => false;

        protected internal virtual bool HasGodotClassSignal(in godot_string_name signal) => false;

        public class PropertyName
        {
        }

        public class MethodName
        {
        }

        public class SignalName
        {
        }
    }

    public class Resource : GodotObject
    {
        public unsafe Resource() : this(true)
        {
            ConstructAndInitialize(ClassDB_get_constructor("Resource"), "Resource", typeof(Resource), true);
        }

        internal Resource(bool memoryOwn) : base(memoryOwn)
        {
        }

        public new class PropertyName : GodotObject.PropertyName
        {
        }

        public new class MethodName : GodotObject.MethodName
        {
        }

        public new class SignalName : GodotObject.SignalName
        {
        }
    }

    public class ResourceImporter : GodotObject
    {
        internal ResourceImporter(bool memoryOwn) : base(memoryOwn)
        {
        }

        public new class PropertyName : GodotObject.PropertyName
        {
        }

        public new class MethodName : GodotObject.MethodName
        {
        }

        public new class SignalName : GodotObject.SignalName
        {
        }
    }

    public class Node : GodotObject
    {
        internal Node(bool memoryOwn) : base(memoryOwn)
        {
        }

        public StringName Name
        {
            get => Get("name").As<StringName>();
            set => Set("name", value);
        }
    }

    public class Control : Node
    {
        public unsafe Control() : this(true)
        {
            ConstructAndInitialize(ClassDB_get_constructor("Control"), "Control", typeof(Control), false);
        }

        internal Control(bool memoryOwn) : base(memoryOwn)
        {
        }

        public new class PropertyName : GodotObject.PropertyName
        {
        }

        public new class MethodName : GodotObject.MethodName
        {
        }

        public new class SignalName : GodotObject.SignalName
        {
        }
    }

    public class Node2D : Node
    {
        public unsafe Node2D() : this(true)
        {
            ConstructAndInitialize(ClassDB_get_constructor("Node2D"), "Node2D", typeof(Node2D), false);
        }

        internal Node2D(bool memoryOwn) : base(memoryOwn)
        {
        }
    }

    public class EditorProperty : Control
    {
        internal EditorProperty(bool memoryOwn) : base(memoryOwn)
        {
        }

        public void SetObjectAndProperty(GodotObject @object, StringName property)
        {
            Set("edited_object", @object);
            Set("edited_property", property);
        }

        public GodotObject GetEditedObject() => Get("edited_object").As<GodotObject>();

        public StringName GetEditedProperty() => Get("edited_property").As<StringName>();

        public new class PropertyName : Control.PropertyName
        {
        }

        public new class MethodName : Control.MethodName
        {
        }

        public new class SignalName : Control.SignalName
        {
            public static readonly StringName PropertyChanged = "property_changed";
        }
    }

    public static class ClassDB
    {
        /// <summary>
        /// An unregistered class name throws here, whereas Godot returns a null Variant.
        /// </summary>
        public static Variant Instantiate(StringName @class) => NativeEngine.ToVariant(NativeEngine.Make(@class.ToString()));
    }

    public sealed class StringName : IEquatable<StringName>
    {
        private readonly string _name;

        public StringName(string name) => _name = name;

        public static implicit operator StringName(string from) => from == null ? null : new StringName(from);

        public override string ToString() => _name;

        public bool Equals(StringName other) => other?._name == _name;

        public override bool Equals(object obj) => obj is StringName other && Equals(other);

        public override int GetHashCode() => _name.GetHashCode();
    }

    /// <summary>A callable made from a delegate and the trampoline that hands it the arguments.</summary>
    public readonly struct Callable : IEquatable<Callable>
    {
        public delegate void Trampoline(object delegateObj, NativeVariantPtrArgs args, out godot_variant ret);

        private readonly Delegate _delegate;
        private readonly Trampoline _trampoline;

        internal Callable(Delegate @delegate, Trampoline trampoline)
        {
            _delegate = @delegate;
            _trampoline = trampoline;
        }

        public static Callable From<T0>(Action<T0> action) => new(action, (d, args, out ret) =>
        {
            ThrowIfArgCountMismatch(args, 1, nameof(args));
            ((Action<T0>)d)(VariantUtils.ConvertTo<T0>(args[0]));
            ret = default;
        });

        public static Callable From<T0, T1>(Action<T0, T1> action) => new(action, (d, args, out ret) =>
        {
            ThrowIfArgCountMismatch(args, 2, nameof(args));
            ((Action<T0, T1>)d)(VariantUtils.ConvertTo<T0>(args[0]), VariantUtils.ConvertTo<T1>(args[1]));
            ret = default;
        });

        public Variant Call(params Variant[] args)
        {
            _trampoline(_delegate, new NativeVariantPtrArgs(args.Select(a => new godot_variant(a.Obj)).ToArray()), out var ret);
            return new Variant(ret.Obj);
        }

        internal static void ThrowIfArgCountMismatch(NativeVariantPtrArgs args, int countExpected, string paramName)
        {
            if (args.Count != countExpected)
                throw new ArgumentException($"Expected {countExpected} arguments, got {args.Count}.", paramName);
        }

        public bool Equals(Callable other) => Equals(_delegate, other._delegate);

        public override bool Equals(object obj) => obj is Callable other && Equals(other);

        public override int GetHashCode() => _delegate?.GetHashCode() ?? 0;
    }

    /// <summary>A value of any type that the engine passes around.</summary>
    public readonly struct Variant : IEquatable<Variant>
    {
        internal readonly object Obj;

        internal Variant(object obj) => Obj = obj;

        public T As<T>() => VariantUtils.ConvertTo<T>(new godot_variant(Obj));

        public static implicit operator Variant(string from) => new(from);
        public static implicit operator Variant(StringName from) => new(from);
        public static implicit operator Variant(bool from) => new(from);
        public static implicit operator Variant(int from) => new((long)from);
        public static implicit operator Variant(long from) => new(from);
        public static implicit operator Variant(double from) => new(from);
        public static implicit operator Variant(GodotObject from) => new(from);
        public static implicit operator Variant(Collections.Dictionary from) => new(from);
        public static implicit operator Variant(Collections.Array from) => new(from);

        public bool Equals(Variant other) => Equals(Obj, other.Obj);

        public override bool Equals(object obj) => obj is Variant other && Equals(other);

        public override int GetHashCode() => Obj?.GetHashCode() ?? 0;

        public override string ToString() => Obj?.ToString() ?? "";
    }

    /// <summary>
    /// Only five of Godot's Error values are declared here, and their numbers match Godot's.
    /// </summary>
    public enum Error : long
    {
        Ok = 0,
        FileNotFound = 7,
        FileCantWrite = 13,
        InvalidData = 30,
        InvalidParameter = 31,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class GodotClassNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }
}
