/*
 * Wraps two engine-side SummerApps objects and the SummerModExtension resource so that C# code can
 * call them. SummerApps is a static facade: its Singleton property looks up the engine singleton
 * once, and every static call or event subscription then goes through that one SummerAppsInstance.
 * Outgoing messages go through Send to a native method bind that is resolved once per class.
 * Incoming signal arguments arrive through a trampoline, which unpacks them into typed handler
 * arguments. SummerModExtension keeps its configuration, surface and script path on the native
 * side, and each property read or write is a separate native call.
 */
namespace Godot
{
	/// <summary>
	/// The SummerApps singleton provides app-to-app messaging.<br/>
	/// [br]<br/>
	/// Mods can send dictionary messages to another mod by its [code]app_id[/code], and receive messages through the [code]message_received[/code] signal.<br/>
	/// [br]<br/>
	/// Example (sender):[br]
	/// [codeblock]
	/// SummerApps.send(&quot;com.example.hello&quot;, {&quot;text&quot;: &quot;Hi from another mod!&quot;})
	/// [/codeblock]
	/// Example (receiver):[br]
	/// [codeblock]
	/// func _ready() -> void:[br]
	///     SummerApps.message_received.connect(_on_msg)[br]
	///[br]
	/// func _on_msg(app_id: String, message: Dictionary) -> void:[br]
	///     print(message)[br]
	/// [/codeblock]
	/// </summary>
	public static class SummerApps
	{
		/// <summary>
		/// Stays null until Singleton is first read, and afterwards holds the cached wrapper.
		/// </summary>
		private static SummerAppsInstance singleton;
		/// <summary>
		/// On the first read this looks up the engine singleton by the name "SummerApps" and casts
		/// it to SummerAppsInstance. Later reads skip the lookup and return the stored instance.
		/// </summary>
		public static SummerAppsInstance Singleton => singleton ?? (singleton = (SummerAppsInstance)Godot.NativeInterop.InteropUtils.EngineGetSingleton(nameof(SummerApps)));
		/// <summary>
		/// The two parameters match the two signal arguments in order, the sender's app id and the
		/// message dictionary.
		/// </summary>
		public delegate void MessageReceivedEventHandler(string appId, Godot.Collections.Dictionary message);

		/// <summary>
		/// Handlers attach to the engine singleton and not to a C# list. Each delegate is wrapped
		/// in a Callable together with the trampoline, so the engine can invoke it with raw variant
		/// arguments. Removal builds the same delegate and trampoline pair so that it matches what
		/// add connected.
		/// </summary>
		public static event MessageReceivedEventHandler MessageReceived
		{
			add => Singleton.Connect(SignalName.MessageReceived, new Godot.Callable(value, MessageReceivedTrampoline));
			remove => Singleton.Disconnect(SignalName.MessageReceived, new Godot.Callable(value, MessageReceivedTrampoline));
		}

		/// <summary>
		/// Sends [param message] to the mod identified by [param app_id]. Returns [constant OK] on success.
		/// </summary>
		public static Godot.Error Send(string appId, Godot.Collections.Dictionary message)
		{
			// A null message is replaced by a fresh empty Dictionary before marshalling, so the
			// native side never receives a null dictionary; the native return value is cast to
			// Godot.Error.
			return (Godot.Error)Godot.EditorNativeCalls.godot_icall_2_1344(MethodBind0, Godot.GodotObject.GetPtr(Singleton), appId, (message ?? new Godot.Collections.Dictionary()).NativeValue);
		}
		/// <summary>
		/// Runs when the signal fires. It casts the stored delegate back to the handler type,
		/// converts argument 0 to a string and argument 1 to a Dictionary, and then calls the
		/// handler.
		/// </summary>
		private static void MessageReceivedTrampoline(object delegateObj, Godot.NativeInterop.NativeVariantPtrArgs args, out Godot.NativeInterop.godot_variant ret)
		{
			// Throws unless exactly two arguments arrived, before args[0] and args[1] are indexed.
			Godot.Callable.ThrowIfArgCountMismatch(args, 2, "args");
			((MessageReceivedEventHandler)delegateObj)(Godot.NativeInterop.VariantUtils.ConvertTo<string>(ref args[0]), Godot.NativeInterop.VariantUtils.ConvertTo<Godot.Collections.Dictionary>(ref args[1]));
			// The handler returns void, so the engine gets an empty variant as the result.
			ret = default;
		}
		private static readonly StringName NativeName = "SummerApps";
		/// <summary>
		/// Resolved once, when the type initializes. Static initializers run in textual order, so
		/// NativeName above is already set when this line runs, and moving this field above it
		/// would pass a null class name.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly System.IntPtr MethodBind0 = Godot.GodotObject.ClassDB_get_method_with_compatibility(NativeName, MethodName.Send, 3677897248);
		/// <summary>
		/// Empty because this class exposes no properties.
		/// </summary>
		public class PropertyName {
		}
		/// <summary>
		/// Holds the engine-side method names used to resolve the method binds.
		/// </summary>
		public class MethodName {
			public static readonly StringName Send = "send";
		}
		/// <summary>
		/// The event's add and remove use this name to connect to the engine signal.
		/// </summary>
		public class SignalName {
			public static readonly StringName MessageReceived = "message_received";
		}
	}
}
namespace Godot
{
	/// <summary>
	/// Maps this wrapper to the engine class "SummerApps", the same object that
	/// SummerApps.Singleton fetches and casts to this type.
	/// </summary>
	[global::Godot.GodotClassName("SummerApps")]
	public class SummerAppsInstance : global::Godot.GodotObject
	{
		/// <summary>
		/// Has the same shape as SummerApps.MessageReceivedEventHandler, but it is a distinct
		/// delegate type, so a handler of one type can't be passed where the other is expected
		/// without wrapping.
		/// </summary>
		public delegate void MessageReceivedEventHandler(string appId, Godot.Collections.Dictionary message);

		/// <summary>
		/// There is no public constructor, so code outside this assembly can't create one with new.
		/// The way to get an instance in this code is SummerApps.Singleton.
		/// </summary>
		internal SummerAppsInstance(bool memoryOwn) : base(memoryOwn)
		{
		}

		/// <summary>
		/// Sends [param message] to the mod identified by [param app_id]. Returns [constant OK] on success.
		/// </summary>
		public Godot.Error Send(string appId, Godot.Collections.Dictionary message)
		{
			// Does the same as the static Send but passes this object's pointer. A null message is
			// sent as an empty Dictionary.
			return (Godot.Error)Godot.EditorNativeCalls.godot_icall_2_1344(MethodBind0, Godot.GodotObject.GetPtr(this), appId, (message ?? new Godot.Collections.Dictionary()).NativeValue);
		}
		/// <summary>
		/// Duplicates the static trampoline so that instance subscriptions don't depend on the
		/// static class. It enforces the same two-argument check and the same conversions.
		/// </summary>
		private static void MessageReceivedTrampoline(object delegateObj, Godot.NativeInterop.NativeVariantPtrArgs args, out Godot.NativeInterop.godot_variant ret)
		{
			Godot.Callable.ThrowIfArgCountMismatch(args, 2, "args");
			((MessageReceivedEventHandler)delegateObj)(Godot.NativeInterop.VariantUtils.ConvertTo<string>(ref args[0]), Godot.NativeInterop.VariantUtils.ConvertTo<Godot.Collections.Dictionary>(ref args[1]));
			ret = default;
		}
		/// <summary>
		/// Connects to the signal on this particular object, unlike the static event, which always
		/// targets the singleton.
		/// </summary>
		public event MessageReceivedEventHandler MessageReceived
		{
			add => Connect(SignalName.MessageReceived, new Godot.Callable(value, MessageReceivedTrampoline));
			remove => Disconnect(SignalName.MessageReceived, new Godot.Callable(value, MessageReceivedTrampoline));
		}
		/// <summary>
		/// Lets a subclass raise message_received. Every connected Callable, including the
		/// trampoline-wrapped handlers above, receives appId and message in that order.
		/// </summary>
		protected void EmitSignalMessageReceived(string appId, Godot.Collections.Dictionary message)
		{
			EmitSignal(SignalName.MessageReceived, appId, message);
		}
		/// <summary>
		/// Adds no methods of its own and defers every lookup to GodotObject.
		/// </summary>
		protected internal override bool InvokeGodotClassMethod(in Godot.NativeInterop.godot_string_name method, Godot.NativeInterop.NativeVariantPtrArgs args, out Godot.NativeInterop.godot_variant ret)
		{
			return base.InvokeGodotClassMethod(method, args, out ret);
		}
		protected internal override bool HasGodotClassMethod(in Godot.NativeInterop.godot_string_name method)
		{
			return base.HasGodotClassMethod(method);
		}
		private static readonly global::System.Type CachedType = typeof(SummerAppsInstance);
		/// <summary>
		/// Must stay above MethodBind0, because static field initializers run top to bottom.
		/// </summary>
		private static readonly StringName NativeName = "SummerApps";
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly System.IntPtr MethodBind0 = Godot.GodotObject.ClassDB_get_method_with_compatibility(NativeName, MethodName.Send, 3677897248);
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly StringName SignalProxyName_message_received = @"MessageReceived";
		/// <summary>
		/// The new keyword hides the base nested classes while inheriting their entries, so base
		/// names stay reachable through this type.
		/// </summary>
		public new class PropertyName : global::Godot.GodotObject.PropertyName {
		}
		public new class MethodName : global::Godot.GodotObject.MethodName {
			public static readonly StringName Send = "send";
		}
		/// <summary>
		/// Extends the base signal names with message_received.
		/// </summary>
		public new class SignalName : global::Godot.GodotObject.SignalName {
			public static readonly StringName MessageReceived = "message_received";
		}
	}
}
namespace Godot
{
	/// <summary>
	/// A declarative Mod Extension bundle.<br/>
	/// [br]<br/>
	/// Holds the configuration, the Launcher surface and the script path of a mod, and exposes utilities for validating it,<br/>
	/// creating its script and exporting it as a mod package.
	/// </summary>
	public partial class SummerModExtension : global::Godot.Resource
	{
		/// <summary>
		/// Not cached in C#. Each get fetches the dictionary from the native object and each set
		/// sends it, so reading twice makes two native calls.
		/// </summary>
		public Godot.Collections.Dictionary Configuration
		{
			get
			{
				return GetConfiguration();
			}
			set
			{
				SetConfiguration(value);
			}
		}

		/// <summary>
		/// Reads and writes go straight to the native object through GetSurface and SetSurface.
		/// </summary>
		public Godot.SummerModExtensionSurface Surface
		{
			get
			{
				return GetSurface();
			}
			set
			{
				SetSurface(value);
			}
		}

		/// <summary>
		/// Backed by GetScriptPath and SetScriptPath, with no C# field behind it.
		/// </summary>
		public string ScriptPath
		{
			get
			{
				return GetScriptPath();
			}
			set
			{
				SetScriptPath(value);
			}
		}
		private static readonly global::System.Type CachedType = typeof(SummerModExtension);
		private static readonly StringName NativeName = "SummerModExtension";
		/// <summary>
		/// Assigned in the static constructor, which runs after all static field initializers, so
		/// NativeName is set when it is used there.
		/// </summary>
		private static readonly unsafe delegate* unmanaged<System.IntPtr> NativeCtor;
		/// <summary>
		/// The index of each MethodBind matches one MethodName entry, from 0 for SetConfiguration
		/// up to 9 for GetLastError. They are all resolved once at type initialization using
		/// NativeName, which is declared above them.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly System.IntPtr MethodBind0 = Godot.GodotObject.ClassDB_get_method_with_compatibility(NativeName, MethodName.SetConfiguration, 4155329257);
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly System.IntPtr MethodBind1 = Godot.GodotObject.ClassDB_get_method_with_compatibility(NativeName, MethodName.GetConfiguration, 3102165223);
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly System.IntPtr MethodBind2 = Godot.GodotObject.ClassDB_get_method_with_compatibility(NativeName, MethodName.SetSurface, 1228794832);
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly System.IntPtr MethodBind3 = Godot.GodotObject.ClassDB_get_method_with_compatibility(NativeName, MethodName.GetSurface, 1353277795);
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly System.IntPtr MethodBind4 = Godot.GodotObject.ClassDB_get_method_with_compatibility(NativeName, MethodName.SetScriptPath, 83702148);
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly System.IntPtr MethodBind5 = Godot.GodotObject.ClassDB_get_method_with_compatibility(NativeName, MethodName.GetScriptPath, 201670096);
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly System.IntPtr MethodBind6 = Godot.GodotObject.ClassDB_get_method_with_compatibility(NativeName, MethodName.Validate, 1139954409);
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly System.IntPtr MethodBind7 = Godot.GodotObject.ClassDB_get_method_with_compatibility(NativeName, MethodName.CreateScript, 166001499);
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly System.IntPtr MethodBind8 = Godot.GodotObject.ClassDB_get_method_with_compatibility(NativeName, MethodName.ExportPackage, 166001499);
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static readonly System.IntPtr MethodBind9 = Godot.GodotObject.ClassDB_get_method_with_compatibility(NativeName, MethodName.GetLastError, 201670096);

		static unsafe SummerModExtension()
		{
			NativeCtor = Godot.GodotObject.ClassDB_get_constructor(NativeName);
		}

		/// <summary>
		/// Chains to the internal constructor with memoryOwn true, then creates the native object
		/// through NativeCtor and registers it as ref-counted.
		/// </summary>
		public unsafe SummerModExtension() : this(true)
		{
			ConstructAndInitialize(NativeCtor, NativeName, CachedType, refCounted: true);
		}

		/// <summary>
		/// Unlike the public constructor, this path never calls ConstructAndInitialize, so it
		/// creates no native object itself.
		/// </summary>
		internal SummerModExtension(bool memoryOwn) : base(memoryOwn)
		{
		}

		/// <summary>
		/// Sets the configuration dictionary.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void SetConfiguration(Godot.Collections.Dictionary value)
		{
			// Passing null stores an empty Dictionary instead of null, so a later GetConfiguration
			// returns an empty dictionary.
			Godot.NativeCalls.godot_icall_1_147(MethodBind0, Godot.GodotObject.GetPtr(this), (value ?? new Godot.Collections.Dictionary()).NativeValue);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Godot.Collections.Dictionary GetConfiguration()
		{
			return Godot.NativeCalls.godot_icall_0_148(MethodBind1, Godot.GodotObject.GetPtr(this));
		}

		/// <summary>
		/// Assigns the Launcher surface definition.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void SetSurface(Godot.SummerModExtensionSurface value)
		{
			// Only the object pointer is passed, so the native side refers to the same surface
			// object and not to a copy made here.
			Godot.NativeCalls.godot_icall_1_56(MethodBind2, Godot.GodotObject.GetPtr(this), Godot.GodotObject.GetPtr(value));
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Godot.SummerModExtensionSurface GetSurface()
		{
			// Casts the returned object to SummerModExtensionSurface, and the cast throws if the
			// native side returns some other type.
			return (Godot.SummerModExtensionSurface)Godot.NativeCalls.godot_icall_0_87(MethodBind3, Godot.GodotObject.GetPtr(this));
		}

		/// <summary>
		/// Assigns the script path of the mod.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void SetScriptPath(string value)
		{
			// This is also the setter behind the ScriptPath property.
			Godot.NativeCalls.godot_icall_1_57(MethodBind4, Godot.GodotObject.GetPtr(this), value);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public string GetScriptPath()
		{
			return Godot.NativeCalls.godot_icall_0_58(MethodBind5, Godot.GodotObject.GetPtr(this));
		}

		/// <summary>
		/// Validates the extension and returns the messages it produced.
		/// </summary>
		public string[] Validate()
		{
			// Each string in the returned array is one message produced by the native validation.
			return Godot.NativeCalls.godot_icall_0_132(MethodBind6, Godot.GodotObject.GetPtr(this));
		}

		/// <summary>
		/// Creates a script at [param path].
		/// </summary>
		public Godot.Error CreateScript(string path)
		{
			// The native return value is cast to Godot.Error; on failure,
			// GetLastError may hold the message.
			return (Godot.Error)Godot.NativeCalls.godot_icall_1_159(MethodBind7, Godot.GodotObject.GetPtr(this), path);
		}

		/// <summary>
		/// Exports the mod package to [param path].
		/// </summary>
		public Godot.Error ExportPackage(string path)
		{
			// Uses the same call shape as CreateScript, a path in and an error code out. Only the
			// method bind differs.
			return (Godot.Error)Godot.NativeCalls.godot_icall_1_159(MethodBind8, Godot.GodotObject.GetPtr(this), path);
		}

		/// <summary>
		/// Returns the last error message.
		/// </summary>
		public string GetLastError()
		{
			// Shares the call shape of GetScriptPath and differs only in the bind used,
			// MethodBind9.
			return Godot.NativeCalls.godot_icall_0_58(MethodBind9, Godot.GodotObject.GetPtr(this));
		}

		/// <summary>
		/// Forwards directly, because this class adds no methods to the dispatch.
		/// </summary>
		protected internal override bool InvokeGodotClassMethod(in Godot.NativeInterop.godot_string_name method, Godot.NativeInterop.NativeVariantPtrArgs args, out Godot.NativeInterop.godot_variant ret)
		{
			return base.InvokeGodotClassMethod(method, args, out ret);
		}
		protected internal override bool HasGodotClassMethod(in Godot.NativeInterop.godot_string_name method)
		{
			return base.HasGodotClassMethod(method);
		}
		/// <summary>
		/// Forwards directly, because this class declares no signals of its own.
		/// </summary>
		protected internal override bool HasGodotClassSignal(in Godot.NativeInterop.godot_string_name signal)
		{
			return base.HasGodotClassSignal(signal);
		}
		/// <summary>
		/// These are the snake_case property names the engine uses for the three C# properties
		/// above.
		/// </summary>
		public new class PropertyName : global::Godot.Resource.PropertyName {
			/// <summary>
			/// The configuration dictionary.
			/// </summary>
			public static readonly StringName Configuration = "configuration";
			/// <summary>
			/// Which [SummerModExtensionSurface] this mod fills in the Launcher.
			/// </summary>
			public static readonly StringName Surface = "surface";
			/// <summary>
			/// The script path of the mod.
			/// </summary>
			public static readonly StringName ScriptPath = "script_path";
		}

		/// <summary>
		/// Each entry here feeds the MethodBind field with the matching index.
		/// </summary>
		public new class MethodName : global::Godot.Resource.MethodName {
			public static readonly StringName SetConfiguration = "set_configuration";
			public static readonly StringName GetConfiguration = "get_configuration";
			public static readonly StringName SetSurface = "set_surface";
			public static readonly StringName GetSurface = "get_surface";
			public static readonly StringName SetScriptPath = "set_script_path";
			public static readonly StringName GetScriptPath = "get_script_path";
			public static readonly StringName Validate = "validate";
			public static readonly StringName CreateScript = "create_script";
			public static readonly StringName ExportPackage = "export_package";
			public static readonly StringName GetLastError = "get_last_error";
		}

		/// <summary>
		/// Empty because the resource declares no signals.
		/// </summary>
		public new class SignalName : global::Godot.Resource.SignalName {
		}
	}
}
