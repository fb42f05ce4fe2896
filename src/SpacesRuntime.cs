/*
 * Wraps a native engine class named "SpacesRuntime" so that C# code can call its sixteen native
 * methods. A static constructor runs once and resolves the native constructor by name. It also
 * resolves one method handle per call and keeps them all in static fields. Each instance method
 * passes its stored handle and this object's native pointer to a NativeCalls helper, then returns
 * or converts the result. The class keeps no managed state of its own beyond what GodotObject
 * holds, so the native side owns all behaviour, checks and state.
 */
namespace Godot
{
	public partial class SpacesRuntime : GodotObject
	{
		/// <summary>
		/// Passed with NativeName to ConstructAndInitialize when an instance is created from C#.
		/// </summary>
		private static readonly System.Type CachedType;
		/// <summary>
		/// The native class name, used both to find the constructor and as the owner in every
		/// method lookup in the static constructor.
		/// </summary>
		private static readonly global::Godot.StringName NativeName;
		/// <summary>
		/// Pointer to the native constructor, filled once in the static constructor and called only
		/// by the public constructor.
		/// </summary>
		private static readonly unsafe delegate* unmanaged<nint> NativeCtor;
		/// <summary>
		/// MethodBind0 to MethodBind15 hold native method handles. Each index is tied to one
		/// MethodName entry in the static constructor, so swapping two assignments would route a
		/// call to the wrong native method.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind1;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind2;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind3;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind4;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind5;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind6;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind7;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind8;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind9;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind10;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind11;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind12;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind13;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind14;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly nint MethodBind15;

		/// <summary>
		/// Creates a new native object. The this(false) call first builds the managed shell without
		/// owning memory, then ConstructAndInitialize calls NativeCtor and links the result to this
		/// instance.
		/// </summary>
		public unsafe SpacesRuntime() : this(false)
		{
			ConstructAndInitialize(NativeCtor, NativeName, CachedType, false);
		}

		/// <summary>
		/// Forwards memoryOwn to GodotObject and skips ConstructAndInitialize, so no native object
		/// is created here.
		/// </summary>
		internal SpacesRuntime(bool memoryOwn) : base(memoryOwn)
		{
		}

		/// <summary>
		/// Returns the native result as an untyped engine Array, so element types are not fixed on
		/// this side.
		/// </summary>
		public global::Godot.Collections.Array List()
		{
			return NativeCalls.godot_icall_0_146(MethodBind0, GetPtr(this));
		}

		/// <summary>
		/// Calls through MethodBind1. A null result passes through the cast, while a returned
		/// object that is not a Node throws InvalidCastException.
		/// </summary>
		public Node GetSpaceRoot(string name)
		{
			return (Node)NativeCalls.godot_icall_1_55(MethodBind1, GetPtr(this), name);
		}

		/// <summary>
		/// forceNew is converted to the engine's bool form before the call. The returned string
		/// comes straight from the native method.
		/// </summary>
		public string OpenScene(string path, bool forceNew = false)
		{
			return NativeCalls.godot_icall_2_1322(MethodBind2, GetPtr(this), path, global::Godot.NativeInterop.GodotBoolExtensions.ToGodotBool(forceNew));
		}

		/// <summary>
		/// Uses the same helper and cast as GetSpaceRoot and differs only in the handle,
		/// MethodBind3.
		/// </summary>
		public Node GetSceneRootForPath(string path)
		{
			return (Node)NativeCalls.godot_icall_1_55(MethodBind3, GetPtr(this), path);
		}

		/// <summary>
		/// No-argument call whose cast treats null the same way GetSpaceRoot does.
		/// </summary>
		public Node GetActiveSceneRoot()
		{
			return (Node)NativeCalls.godot_icall_0_53(MethodBind4, GetPtr(this));
		}

		public string GetActivePath()
		{
			return NativeCalls.godot_icall_0_58(MethodBind5, GetPtr(this));
		}

		/// <summary>
		/// Shares its helper with CheckConsistency, since both return string arrays. The two differ
		/// only in the handle passed.
		/// </summary>
		public string[] GetPaths()
		{
			return NativeCalls.godot_icall_0_132(MethodBind6, GetPtr(this));
		}

		/// <summary>
		/// zone goes to the native side unchecked, so any int, including a negative one, is passed
		/// through.
		/// </summary>
		public void SplitActive(int zone)
		{
			NativeCalls.godot_icall_1_38(MethodBind7, GetPtr(this), zone);
		}

		/// <summary>
		/// Uses the same one-int helper as SplitActive. dir is also unchecked here, so the native
		/// method decides what its sign or size means.
		/// </summary>
		public void CycleSpace(int dir)
		{
			NativeCalls.godot_icall_1_38(MethodBind8, GetPtr(this), dir);
		}

		/// <summary>
		/// CloseActive through CloseActiveSplit all use one no-argument, no-result helper and
		/// differ only in the handle passed.
		/// </summary>
		public void CloseActive()
		{
			NativeCalls.godot_icall_0_3(MethodBind9, GetPtr(this));
		}

		public void ReloadActive()
		{
			NativeCalls.godot_icall_0_3(MethodBind10, GetPtr(this));
		}

		public void DetachActive()
		{
			NativeCalls.godot_icall_0_3(MethodBind11, GetPtr(this));
		}

		public void AttachActive()
		{
			NativeCalls.godot_icall_0_3(MethodBind12, GetPtr(this));
		}

		public void CloseActiveSplit()
		{
			NativeCalls.godot_icall_0_3(MethodBind13, GetPtr(this));
		}

		public string[] CheckConsistency()
		{
			return NativeCalls.godot_icall_0_132(MethodBind14, GetPtr(this));
		}

		/// <summary>
		/// Returns an untyped engine Dictionary whose keys and values are whatever the native
		/// method fills in.
		/// </summary>
		public global::Godot.Collections.Dictionary LayoutStats()
		{
			return NativeCalls.godot_icall_0_148(MethodBind15, GetPtr(this));
		}

		/// <summary>
		/// Defers to GodotObject because this class adds no script-visible methods of its own to
		/// dispatch, so calls by name fall to the base lookup.
		/// </summary>
		protected internal override bool InvokeGodotClassMethod(in global::Godot.NativeInterop.godot_string_name method, global::Godot.NativeInterop.NativeVariantPtrArgs args, out global::Godot.NativeInterop.godot_variant ret)
		{
			return base.InvokeGodotClassMethod(in method, args, out ret);
		}

		protected internal override bool HasGodotClassMethod(in global::Godot.NativeInterop.godot_string_name method)
		{
			return base.HasGodotClassMethod(in method);
		}

		/// <summary>
		/// PropertyName and SignalName below are empty, so property and signal checks also fall
		/// through to the base.
		/// </summary>
		protected internal override bool HasGodotClassSignal(in global::Godot.NativeInterop.godot_string_name signal)
		{
			return base.HasGodotClassSignal(in signal);
		}

		/// <summary>
		/// Runs once, before the class is first used. NativeName must be assigned before any lookup
		/// because every ClassDB call reads it.
		/// </summary>
		static unsafe SpacesRuntime()
		{
			CachedType = typeof(SpacesRuntime);
			NativeName = "SpacesRuntime";
			NativeCtor = ClassDB_get_constructor(NativeName);
			// The number given with each name selects the native method variant. Calls with the
			// same parameter and return shape share a value, as GetSpaceRoot and
			// GetSceneRootForPath do.
			MethodBind0 = ClassDB_get_method_with_compatibility(NativeName, MethodName.List, 3995934104ul);
			MethodBind1 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetSpaceRoot, 1140089439ul);
			MethodBind2 = ClassDB_get_method_with_compatibility(NativeName, MethodName.OpenScene, 42726014ul);
			MethodBind3 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetSceneRootForPath, 1140089439ul);
			MethodBind4 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetActiveSceneRoot, 3160264692ul);
			MethodBind5 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetActivePath, 201670096ul);
			MethodBind6 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetPaths, 1139954409ul);
			// SplitActive and CycleSpace share a value because both take one int and return
			// nothing.
			MethodBind7 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SplitActive, 1286410249ul);
			MethodBind8 = ClassDB_get_method_with_compatibility(NativeName, MethodName.CycleSpace, 1286410249ul);
			// The five no-argument void calls from here to CloseActiveSplit share one value.
			MethodBind9 = ClassDB_get_method_with_compatibility(NativeName, MethodName.CloseActive, 3218959716ul);
			MethodBind10 = ClassDB_get_method_with_compatibility(NativeName, MethodName.ReloadActive, 3218959716ul);
			MethodBind11 = ClassDB_get_method_with_compatibility(NativeName, MethodName.DetachActive, 3218959716ul);
			MethodBind12 = ClassDB_get_method_with_compatibility(NativeName, MethodName.AttachActive, 3218959716ul);
			MethodBind13 = ClassDB_get_method_with_compatibility(NativeName, MethodName.CloseActiveSplit, 3218959716ul);
			// CheckConsistency shares the value used for GetPaths, matching their shared helper.
			MethodBind14 = ClassDB_get_method_with_compatibility(NativeName, MethodName.CheckConsistency, 1139954409ul);
			// The MethodName strings below are snake_case engine names, and renaming one breaks
			// its lookup here.
			MethodBind15 = ClassDB_get_method_with_compatibility(NativeName, MethodName.LayoutStats, 3102165223ul);
		}

		/// <summary>
		/// Cached names for the properties of this class.
		/// </summary>
		public new class PropertyName : GodotObject.PropertyName {
		}
		/// <summary>
		/// Cached names for the methods of this class.
		/// </summary>
		public new class MethodName : GodotObject.MethodName {
			/// <summary>
			/// Cached name for the 'list' method.
			/// </summary>
			public static readonly global::Godot.StringName List = "list";
			/// <summary>
			/// Cached name for the 'get_space_root' method.
			/// </summary>
			public static readonly global::Godot.StringName GetSpaceRoot = "get_space_root";
			/// <summary>
			/// Cached name for the 'open_scene' method.
			/// </summary>
			public static readonly global::Godot.StringName OpenScene = "open_scene";
			/// <summary>
			/// Cached name for the 'get_scene_root_for_path' method.
			/// </summary>
			public static readonly global::Godot.StringName GetSceneRootForPath = "get_scene_root_for_path";
			/// <summary>
			/// Cached name for the 'get_active_scene_root' method.
			/// </summary>
			public static readonly global::Godot.StringName GetActiveSceneRoot = "get_active_scene_root";
			/// <summary>
			/// Cached name for the 'get_active_path' method.
			/// </summary>
			public static readonly global::Godot.StringName GetActivePath = "get_active_path";
			/// <summary>
			/// Cached name for the 'get_paths' method.
			/// </summary>
			public static readonly global::Godot.StringName GetPaths = "get_paths";
			/// <summary>
			/// Cached name for the 'split_active' method.
			/// </summary>
			public static readonly global::Godot.StringName SplitActive = "split_active";
			/// <summary>
			/// Cached name for the 'cycle_space' method.
			/// </summary>
			public static readonly global::Godot.StringName CycleSpace = "cycle_space";
			/// <summary>
			/// Cached name for the 'close_active' method.
			/// </summary>
			public static readonly global::Godot.StringName CloseActive = "close_active";
			/// <summary>
			/// Cached name for the 'reload_active' method.
			/// </summary>
			public static readonly global::Godot.StringName ReloadActive = "reload_active";
			/// <summary>
			/// Cached name for the 'detach_active' method.
			/// </summary>
			public static readonly global::Godot.StringName DetachActive = "detach_active";
			/// <summary>
			/// Cached name for the 'attach_active' method.
			/// </summary>
			public static readonly global::Godot.StringName AttachActive = "attach_active";
			/// <summary>
			/// Cached name for the 'close_active_split' method.
			/// </summary>
			public static readonly global::Godot.StringName CloseActiveSplit = "close_active_split";
			/// <summary>
			/// Cached name for the 'check_consistency' method.
			/// </summary>
			public static readonly global::Godot.StringName CheckConsistency = "check_consistency";
			/// <summary>
			/// Cached name for the 'layout_stats' method.
			/// </summary>
			public static readonly global::Godot.StringName LayoutStats = "layout_stats";
		}
		/// <summary>
		/// Cached names for the signals of this class.
		/// </summary>
		public new class SignalName : GodotObject.SignalName {
		}
	}
}
