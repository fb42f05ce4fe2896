// Stand-in for the native side of the Godot engine (not the engine itself): native objects are
// managed records reached through handles, and a small class registry (ClassDB) knows each
// class's parent, default property values and the methods that are not plain accessors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Godot
{
    /// <summary>A native object: its class, property values, signal connections and managed wrapper.</summary>
    internal sealed class NativeObject
    {
        public readonly IntPtr Handle;
        public NativeClass Class;
        public readonly Dictionary<string, object> Props = new();
        public readonly List<(string Signal, Callable Callable)> Connections = new();
        public GodotObject Wrapper;
        public bool Freed;
        /// <summary>State a class keeps on the native side beside its properties.</summary>
        public object Data;

        public NativeObject() => Handle = GCHandle.ToIntPtr(GCHandle.Alloc(this));

        public static NativeObject Of(IntPtr handle) => handle == IntPtr.Zero ? null : (NativeObject)GCHandle.FromIntPtr(handle).Target;

        public void Init(NativeClass cls)
        {
            Class = cls;
            for (var c = cls; c != null; c = c.Parent)
                foreach (var (name, value) in c.Defaults)
                    Props.TryAdd(name, value());
        }

        public GodotObject GetWrapper() => Wrapper ??= NativeEngine.MakeWrapper(this);

        public void Emit(string signal, params object[] args)
        {
            var variants = args.Select(NativeEngine.ToVariant).ToArray();
            foreach (var (name, callable) in Connections.ToList())
                if (name == signal)
                    callable.Call(variants);
        }
    }

    internal sealed class NativeClass(string name, NativeClass parent)
    {
        public readonly string Name = name;
        public readonly NativeClass Parent = parent;
        public readonly Dictionary<string, Func<object>> Defaults = new();
        public readonly Dictionary<string, Func<NativeObject, object[], object>> Methods = new();
    }

    internal static class NativeEngine
    {
        private static readonly Dictionary<string, NativeClass> Classes = new();
        private static readonly Dictionary<string, NativeObject> Singletons = new();

        static NativeEngine()
        {
            Add("Object", null);
            Add("Node", "Object").Defaults["name"] = () => "";
            Add("Control", "Node");
            Add("Node2D", "Node");
            Add("EditorProperty", "Control");
            Add("Resource", "Object");
            Add("ResourceImporter", "Object");
            Add("ResourceImporterMP3", "ResourceImporter");
            Add("ResourceImporterStreamedTexture", "ResourceImporter");
            Add("SummerModExtensionSurface", "Resource");
            Add("SummerItemMod", "Resource");
            Add("SummerModSceneSurface", "Resource");
            NativeSummerApps.Register(Add("SummerApps", "Object"));
            NativeSummerModExtension.Register(Add("SummerModExtension", "Resource"));
            NativeSummerModProject.Register(Add("SummerModProject", "Resource"));
            NativeSpacesRuntime.Register(Add("SpacesRuntime", "Object"));
            NativeScenePaint2DEditor.Register(Add("ScenePaint2DEditor", "Control"));
            NativeSpineEditorPropertyAnimationMixes.Register(Add("SpineEditorPropertyAnimationMixes", "EditorProperty"));
        }

        private static NativeClass Add(string name, string parent) =>
            Classes[name] = new NativeClass(name, parent == null ? null : Classes[parent]);

        public static NativeClass GetClass(string name) => Classes[name];

        /// <summary>Makes a native object of a registered class, as the engine does for its own objects.</summary>
        public static NativeObject Make(string className)
        {
            var obj = new NativeObject();
            obj.Init(GetClass(className));
            return obj;
        }

        public static NativeObject Singleton(string className)
        {
            lock (Singletons)
            {
                if (!Singletons.TryGetValue(className, out var obj))
                    Singletons[className] = obj = Make(className);
                return obj;
            }
        }

        /// <summary>The wrapper of an object made on the native side, through its internal (bool memoryOwn) constructor.</summary>
        public static GodotObject MakeWrapper(NativeObject obj)
        {
            var types = typeof(GodotObject).Assembly.GetTypes();
            var type = types.FirstOrDefault(t => t.GetCustomAttribute<GodotClassNameAttribute>()?.Name == obj.Class.Name)
                ?? types.First(t => t.FullName == "Godot." + obj.Class.Name);
            var wrapper = (GodotObject)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.NonPublic, null, [true], null);
            wrapper.NativePtr = obj.Handle;
            return wrapper;
        }

        [UnmanagedCallersOnly]
        private static IntPtr MakeBlank() => new NativeObject().Handle;

        /// <summary>
        /// Every registered class gets the same constructor, which makes a blank object, and
        /// GetClass serves only to make an unknown name throw; unlike in Godot, the class is set
        /// afterwards, in ConstructAndInitialize or Make.
        /// </summary>
        public static unsafe delegate* unmanaged<IntPtr> Constructor(string className)
        {
            GetClass(className);
            return &MakeBlank;
        }

        /// <summary>A method handle names the method; the call finds it on the object's class chain.</summary>
        public static IntPtr MethodHandle(string method) => GCHandle.ToIntPtr(GCHandle.Alloc(method));

        public static object Call(IntPtr method, IntPtr self, params object[] args)
        {
            var obj = NativeObject.Of(self);
            var name = (string)GCHandle.FromIntPtr(method).Target;
            for (var c = obj.Class; c != null; c = c.Parent)
                if (c.Methods.TryGetValue(name, out var body))
                    return body(obj, args);
            // A method that no class in the chain defines is answered as an accessor: set_x stores
            // args[0] as property x, and any other name reads the property named by all but its
            // first four characters.
            if (name.StartsWith("set_"))
                return obj.Props[name[4..]] = args[0];
            return obj.Props.GetValueOrDefault(name[4..]);
        }

        public static object ToManaged(object value) => value is NativeObject obj ? obj.GetWrapper() : value;

        public static object ToNative(object value) => value is GodotObject obj ? NativeObject.Of(obj.NativePtr) : value;

        public static Variant ToVariant(object value) => new(ToManaged(value));
    }
}
