/*
 * Exposes a native engine editor-property class to C# as an EditorProperty subclass and forwards
 * three operations to native methods looked up by name. During type initialization the class
 * resolves the native constructor and one method bind per operation from ClassDB, using the cached
 * class and method names. Each public method passes its bind, this object's native pointer and any
 * index through NativeCalls. The overrides at the end add nothing and defer to EditorProperty.
 */
using System;
using System.Runtime.CompilerServices;
using Godot.NativeInterop;

namespace Godot
{
	public partial class SpineEditorPropertyAnimationMixes : EditorProperty
	{
		/// <summary>
		/// Passed to ConstructAndInitialize so the new native instance is tied to this managed
		/// type.
		/// </summary>
		private static readonly System.Type CachedType = typeof(SpineEditorPropertyAnimationMixes);

		/// <summary>
		/// Cached name for the 'SpineEditorPropertyAnimationMixes' class.
		/// </summary>
		private static readonly StringName NativeName = "SpineEditorPropertyAnimationMixes";
		/// <summary>
		/// Set once by the static constructor below.
		/// </summary>
		private static readonly unsafe delegate* unmanaged<IntPtr> NativeCtor;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Name is part of public API, added before naming conventions were standardized.")]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly IntPtr MethodBind0 = GodotObject.ClassDB_get_method(NativeName, SpineEditorPropertyAnimationMixes.MethodName.AddMix);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Name is part of public API, added before naming conventions were standardized.")]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly IntPtr MethodBind1 = GodotObject.ClassDB_get_method(NativeName, SpineEditorPropertyAnimationMixes.MethodName.DeleteMix);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Name is part of public API, added before naming conventions were standardized.")]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly IntPtr MethodBind2 = GodotObject.ClassDB_get_method(NativeName, SpineEditorPropertyAnimationMixes.MethodName.UpdateMixProperty);

		static unsafe SpineEditorPropertyAnimationMixes()
		{
			NativeCtor = GodotObject.ClassDB_get_constructor(NativeName);
		}

		/// <summary>
		/// Chaining to this(false) skips ownership in the base chain, and the body then creates and
		/// attaches a fresh native instance.
		/// </summary>
		public SpineEditorPropertyAnimationMixes() : this(false)
		{
			unsafe
			{
				ConstructAndInitialize(NativeCtor, NativeName, CachedType, false);
			}
		}

		/// <summary>
		/// Builds only the managed wrapper; memoryOwn is handed to the base constructor.
		/// </summary>
		internal SpineEditorPropertyAnimationMixes(bool memoryOwn) : base(memoryOwn)
		{
		}

		public void AddMix()
		{
			// The bind takes no arguments beyond the instance pointer.
			NativeCalls.godot_icall_0_3(MethodBind0, GodotObject.GetPtr(this));
		}

		public void DeleteMix(int index)
		{
			// The index goes to the native method unchanged, with no range check on the managed
			// side.
			NativeCalls.godot_icall_1_37(MethodBind1, GodotObject.GetPtr(this), index);
		}

		public void UpdateMixProperty(int index)
		{
			NativeCalls.godot_icall_1_37(MethodBind2, GodotObject.GetPtr(this), index);
		}

		/// <inheritdoc/>
		protected internal override bool InvokeGodotClassMethod(in godot_string_name method, NativeVariantPtrArgs args, out godot_variant ret)
		{
			return base.InvokeGodotClassMethod(in method, args, out ret);
		}

		/// <inheritdoc/>
		protected internal override bool HasGodotClassMethod(in godot_string_name method)
		{
			return base.HasGodotClassMethod(in method);
		}

		/// <inheritdoc/>
		protected internal override bool HasGodotClassSignal(in godot_string_name signal)
		{
			return base.HasGodotClassSignal(in signal);
		}

		public new class PropertyName : EditorProperty.PropertyName {
		}

		/// <summary>
		/// Hides the base MethodName while inheriting its members, so base method names stay
		/// reachable through this type.
		/// </summary>
		public new class MethodName : EditorProperty.MethodName {
			/// <summary>
			/// Cached name for the 'add_mix' method.
			/// </summary>
			public static readonly StringName AddMix = "add_mix";

			/// <summary>
			/// Cached name for the 'delete_mix' method.
			/// </summary>
			public static readonly StringName DeleteMix = "delete_mix";

			/// <summary>
			/// Cached name for the 'update_mix_property' method.
			/// </summary>
			public static readonly StringName UpdateMixProperty = "update_mix_property";
		}

		public new class SignalName : EditorProperty.SignalName {
		}
	}
}
