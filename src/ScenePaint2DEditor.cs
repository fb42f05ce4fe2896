/*
 * Lets managed code drive a native editor Control that paints a 2D scene. Each public method
 * passes this object's native pointer and its arguments to a native method bind held in a static
 * field, looked up once from ClassDB by native class name and the snake_case name in MethodName.
 * The ScenePainted event connects managed handlers to the native scene_painted signal through a
 * trampoline that unpacks its one Node2D argument.
 */
using System;
using Godot.NativeInterop;

namespace Godot
{
    public partial class ScenePaint2DEditor : Control
    {
        /// <summary>
        /// Field initialisers run in declaration order, so NativeName is set before the MethodBind
        /// fields further down read it.
        /// </summary>
        private static readonly Type CachedType = typeof(ScenePaint2DEditor);
        private static readonly StringName NativeName = "ScenePaint2DEditor";

        /// <summary>
        /// No public constructor is declared, so code outside this assembly cannot create instances
        /// with new; memoryOwn passes unchanged to Control.
        /// </summary>
        internal ScenePaint2DEditor(bool memoryOwn) : base(memoryOwn) { }

        /// <summary>
        /// Adds a custom [param control] providing a 2D Scene representation of the painted scene. It should update in reaction to changes to [param callback] to display the contents of the painted [Node2D].
        /// </summary>
        public void RegisterSceneProvider(Control control, Callable callback)
        {
            // The Callable goes by in-reference beside the two object pointers, through
            // MethodBind0, the bind found for register_scene_provider.
            EditorNativeCalls.godot_icall_2_478(MethodBind0, GodotObject.GetPtr(this), GodotObject.GetPtr(control), in callback);
        }

        public void UnregisterSceneProvider(Control control)
        {
            // Only the Control's native pointer is sent; the callback it was registered with is
            // not passed back.
            NativeCalls.godot_icall_1_56(MethodBind1, GodotObject.GetPtr(this), GodotObject.GetPtr(control));
        }

        public void SetPaintedScene(Node2D scene)
        {
            // Uses the same one-object helper as UnregisterSceneProvider, but with MethodBind2,
            // the bind for set_painted_scene.
            NativeCalls.godot_icall_1_56(MethodBind2, GodotObject.GetPtr(this), GodotObject.GetPtr(scene));
        }

        /// <summary>
        /// Returns the [Node2D] that is currently being painted, or [code]null[/code].
        /// </summary>
        public Node2D GetPaintedScene()
        {
            // A null result casts to null; an object of any type other than Node2D would make the
            // cast throw InvalidCastException.
            return (Node2D)NativeCalls.godot_icall_0_53(MethodBind3, GodotObject.GetPtr(this));
        }
        /// <summary>
        /// Turns a native emission into a typed call: delegateObj is the handler the event accessor
        /// stored in the Callable, and args holds the emission's variant arguments.
        /// </summary>
        private static void ScenePaintedTrampoline(object delegateObj, NativeVariantPtrArgs args, out godot_variant ret)
        {
            // Checks for exactly one argument before args[0] is read and converted to Node2D.
            Callable.ThrowIfArgCountMismatch(args, 1, "args");
            ((ScenePaintedEventHandler)delegateObj)(VariantUtils.ConvertTo<Node2D>(args[0]));
            // The handler returns void, so the out result is an empty default variant.
            ret = default;
        }

        /// <summary>
        /// Each accessor pairs the handler with ScenePaintedTrampoline in a Callable, so
        /// subscribers receive a Node2D rather than raw variants.
        /// </summary>
        public event ScenePaintedEventHandler ScenePainted
        {
            add => Connect(SignalName.ScenePainted, new Callable(value, ScenePaintedTrampoline));
            // Removal builds a new Callable from the same handler and trampoline pair that add
            // used to connect.
            remove => Disconnect(SignalName.ScenePainted, new Callable(value, ScenePaintedTrampoline));
        }

        /// <summary>
        /// The node is passed as the one argument that the trampoline checks for.
        /// </summary>
        protected void EmitSignalScenePainted(Node2D node) => EmitSignal(SignalName.ScenePainted, [node]);
        /// <summary>
        /// Adds no dispatch of its own; every method name falls through to Control.
        /// </summary>
        protected internal override unsafe bool InvokeGodotClassMethod(in godot_string_name method, NativeVariantPtrArgs args, out godot_variant ret)
        {
            return base.InvokeGodotClassMethod(method, args, out ret);
        }
        protected internal override bool HasGodotClassMethod(in godot_string_name method)
        {
            return base.HasGodotClassMethod(method);
        }

        /// <summary>
        /// Declares no property names, so only those inherited from Control resolve here.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "UnusedMember.Local")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "ConvertToAutoProperty")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "ReplaceWithFieldKeyword")]
        public new class PropertyName : Control.PropertyName {
        }

        /// <summary>
        /// These snake_case strings are the native method names used to look up the MethodBind
        /// fields.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "UnusedMember.Local")]
        public new class MethodName : Control.MethodName {
            /// <summary>
            /// Cached StringName for <see cref="Godot.ScenePaint2DEditor.RegisterSceneProvider(Godot.Control, Godot.Callable)"/>
            /// </summary>
            public static readonly StringName RegisterSceneProvider = "register_scene_provider";

            /// <summary>
            /// Cached StringName for <see cref="Godot.ScenePaint2DEditor.UnregisterSceneProvider(Godot.Control)"/>
            /// </summary>
            public static readonly StringName UnregisterSceneProvider = "unregister_scene_provider";

            /// <summary>
            /// Cached StringName for <see cref="Godot.ScenePaint2DEditor.SetPaintedScene(Godot.Node2D)"/>
            /// </summary>
            public static readonly StringName SetPaintedScene = "set_painted_scene";

            /// <summary>
            /// Cached StringName for <see cref="Godot.ScenePaint2DEditor.GetPaintedScene()"/>
            /// </summary>
            public static readonly StringName GetPaintedScene = "get_painted_scene";
        }

        /// <summary>
        /// Holds the native signal name that Connect, Disconnect and EmitSignal receive for the
        /// ScenePainted event.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "UnusedMember.Local")]
        public new class SignalName : Control.SignalName {
            /// <summary>
            /// Cached StringName for <see cref="Godot.ScenePaint2DEditor.ScenePainted"/>
            /// </summary>
            public static readonly StringName ScenePainted = "scene_painted";
        }
        /// <summary>
        /// The single parameter matches the one argument the trampoline checks for and converts.
        /// </summary>
        public delegate void ScenePaintedEventHandler(Node2D node);

#region Native method bindings
        /// <summary>
        /// Each MethodBind field is looked up once from ClassDB by class and method name, together
        /// with a fixed numeric argument, and is reused on every call of its wrapper method.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "UnusedMember.Local")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static readonly global::System.IntPtr MethodBind0 = ClassDB_get_method_with_compatibility(NativeName, MethodName.RegisterSceneProvider, 2575427985ul);
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "UnusedMember.Local")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static readonly global::System.IntPtr MethodBind1 = ClassDB_get_method_with_compatibility(NativeName, MethodName.UnregisterSceneProvider, 1496901182ul);
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "UnusedMember.Local")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static readonly global::System.IntPtr MethodBind2 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetPaintedScene, 2735608809ul);
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "UnusedMember.Local")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static readonly global::System.IntPtr MethodBind3 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetPaintedScene, 3536679914ul);
        /// <summary>
        /// Keeps the managed event name ScenePainted beside the native name scene_painted held in
        /// SignalName.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "UnusedMember.Local")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static readonly StringName SignalProxyName_scene_painted = "ScenePainted";
#endregion
    }
}
