/*
 * Exposes a native engine class named SummerModProject to C# as a Resource subclass, with twelve
 * properties plus validate, export and last-error calls. The static constructor runs once, before
 * the type is first used. It resolves the native constructor and 28 method handles by their
 * snake_case names from MethodName. Every accessor and call afterwards forwards the stored handle,
 * together with this object's native pointer, through NativeCalls. No property value is kept on
 * the managed side, so all reads and writes reach the native object directly.
 */
using System.ComponentModel;
using System.Diagnostics;
using Godot.NativeInterop;

namespace Godot;

public partial class SummerModProject : Resource {
	/// <summary>
	/// CachedType and NativeName are set once in the static constructor and passed to
	/// ConstructAndInitialize, so each new instance is tied to this managed type and to the native
	/// class of the same name.
	/// </summary>
	private static readonly System.Type CachedType;
	private static readonly StringName NativeName;
	/// <summary>
	/// Unmanaged function pointer that returns the new native instance as an nint; it is looked up
	/// by NativeName, so renaming the native class without changing NativeName breaks construction.
	/// </summary>
	private static readonly unsafe delegate* unmanaged<nint> NativeCtor;

	/// <summary>
	/// Each MethodBindN handle is filled by the static constructor and used by exactly one wrapper
	/// method below: 0 to 23 alternate setter then getter for the twelve properties, and 24 to 27
	/// back Validate, ExportProject, ExportContribution and GetLastError. The attribute keeps these
	/// raw pointers out of debugger views.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind0;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind1;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind2;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind3;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind4;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind5;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind6;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind7;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind8;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind9;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind10;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind11;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind12;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind13;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind14;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind15;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind16;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind17;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind18;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind19;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind20;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind21;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind22;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind23;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind24;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind25;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind26;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly nint MethodBind27;

	/// <summary>
	/// Each property only forwards to its Get and Set pair, so reading the same property twice
	/// makes two native calls, and a value set from elsewhere on the native side shows up on the
	/// next read.
	/// </summary>
	public string ClientPack {
		get => GetClientPack();
		set => SetClientPack(value);
	}
	
	public string ClientSha256 {
		get => GetClientSha256();
		set => SetClientSha256(value);
	}
	
	public string AuthorityPack {
		get => GetAuthorityPack();
		set => SetAuthorityPack(value);
	}
	
	public string AuthoritySha256 {
		get => GetAuthoritySha256();
		set => SetAuthoritySha256(value);
	}
	
	public string LocalFixture {
		get => GetLocalFixture();
		set => SetLocalFixture(value);
	}
	
	public string LocalPersona {
		get => GetLocalPersona();
		set => SetLocalPersona(value);
	}
	
	/// <summary>
	/// Unlike the string properties, this goes through the integer call pair on MethodBind12 and
	/// MethodBind13.
	/// </summary>
	public int LocalPort {
		get => GetLocalPort();
		set => SetLocalPort(value);
	}
	
	/// <summary>
	/// Object-valued properties pass and receive engine objects by native pointer rather than by
	/// copying their contents.
	/// </summary>
	public SummerItemMod AuthoringMod {
		get => GetAuthoringMod();
		set => SetAuthoringMod(value);
	}
	
	public SummerModSceneSurface SceneSurface {
		get => GetSceneSurface();
		set => SetSceneSurface(value);
	}
	
	public string AuthoringScene {
		get => GetAuthoringScene();
		set => SetAuthoringScene(value);
	}
	
	public SummerModExtension AuthoringExtension {
		get => GetAuthoringExtension();
		set => SetAuthoringExtension(value);
	}
	
	/// <summary>
	/// The bool is converted to and from the native boolean representation on each access.
	/// </summary>
	public bool TrustedScriptPreview {
		get => GetTrustedScriptPreview();
		set => SetTrustedScriptPreview(value);
	}

	/// <summary>
	/// Chains to the internal constructor with memoryOwn true and then builds the native instance
	/// through NativeCtor; only this constructor calls ConstructAndInitialize.
	/// </summary>
	public unsafe SummerModProject() : this(true) {
		ConstructAndInitialize(NativeCtor, NativeName, CachedType, true);
	}

	/// <summary>
	/// Forwards memoryOwn to Resource and creates no native instance here, so whoever calls it must
	/// bind this wrapper to a native object.
	/// </summary>
	internal SummerModProject(bool memoryOwn) : base(memoryOwn) {
	}

	/// <summary>
	/// The Get and Set methods are hidden from editor completion so callers use the properties, yet
	/// they stay public. Every string setter shares godot_icall_1_57, and every string getter
	/// shares godot_icall_0_58.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void SetClientPack(string value) => NativeCalls.godot_icall_1_57(MethodBind0, GetPtr(this), value);

	[EditorBrowsable(EditorBrowsableState.Never)]
	public string GetClientPack() => NativeCalls.godot_icall_0_58(MethodBind1, GetPtr(this));

	[EditorBrowsable(EditorBrowsableState.Never)]
	public void SetClientSha256(string value) => NativeCalls.godot_icall_1_57(MethodBind2, GetPtr(this), value);

	[EditorBrowsable(EditorBrowsableState.Never)]
	public string GetClientSha256() => NativeCalls.godot_icall_0_58(MethodBind3, GetPtr(this));

	[EditorBrowsable(EditorBrowsableState.Never)]
	public void SetAuthorityPack(string value) => NativeCalls.godot_icall_1_57(MethodBind4, GetPtr(this), value);

	[EditorBrowsable(EditorBrowsableState.Never)]
	public string GetAuthorityPack() => NativeCalls.godot_icall_0_58(MethodBind5, GetPtr(this));

	[EditorBrowsable(EditorBrowsableState.Never)]
	public void SetAuthoritySha256(string value) => NativeCalls.godot_icall_1_57(MethodBind6, GetPtr(this), value);

	[EditorBrowsable(EditorBrowsableState.Never)]
	public string GetAuthoritySha256() => NativeCalls.godot_icall_0_58(MethodBind7, GetPtr(this));

	[EditorBrowsable(EditorBrowsableState.Never)]
	public void SetLocalFixture(string value) => NativeCalls.godot_icall_1_57(MethodBind8, GetPtr(this), value);

	[EditorBrowsable(EditorBrowsableState.Never)]
	public string GetLocalFixture() => NativeCalls.godot_icall_0_58(MethodBind9, GetPtr(this));

	[EditorBrowsable(EditorBrowsableState.Never)]
	public void SetLocalPersona(string value) => NativeCalls.godot_icall_1_57(MethodBind10, GetPtr(this), value);

	[EditorBrowsable(EditorBrowsableState.Never)]
	public string GetLocalPersona() => NativeCalls.godot_icall_0_58(MethodBind11, GetPtr(this));

	/// <summary>
	/// The int travels through its own call shape, godot_icall_1_38 for set and godot_icall_0_39
	/// for get, so it is not boxed as a variant.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void SetLocalPort(int value) => NativeCalls.godot_icall_1_38(MethodBind12, GetPtr(this), value);

	[EditorBrowsable(EditorBrowsableState.Never)]
	public int GetLocalPort() => NativeCalls.godot_icall_0_39(MethodBind13, GetPtr(this));

	/// <summary>
	/// Only the object's native pointer from GetPtr is sent, so the native side refers to the same
	/// engine object, not a copy.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void SetAuthoringMod(SummerItemMod value) => NativeCalls.godot_icall_1_56(MethodBind14, GetPtr(this), GetPtr(value));

	/// <summary>
	/// The explicit cast yields null if the call returns null, and it throws InvalidCastException
	/// if the native object is wrapped as some other managed type. The other object getters below
	/// behave the same way.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public SummerItemMod GetAuthoringMod() => (SummerItemMod)NativeCalls.godot_icall_0_87(MethodBind15, GetPtr(this));

	[EditorBrowsable(EditorBrowsableState.Never)]
	public void SetSceneSurface(SummerModSceneSurface value) => NativeCalls.godot_icall_1_56(MethodBind16, GetPtr(this), GetPtr(value));

	[EditorBrowsable(EditorBrowsableState.Never)]
	public SummerModSceneSurface GetSceneSurface() => (SummerModSceneSurface)NativeCalls.godot_icall_0_87(MethodBind17, GetPtr(this));

	[EditorBrowsable(EditorBrowsableState.Never)]
	public void SetAuthoringScene(string value) => NativeCalls.godot_icall_1_57(MethodBind18, GetPtr(this), value);

	[EditorBrowsable(EditorBrowsableState.Never)]
	public string GetAuthoringScene() => NativeCalls.godot_icall_0_58(MethodBind19, GetPtr(this));

	[EditorBrowsable(EditorBrowsableState.Never)]
	public void SetAuthoringExtension(SummerModExtension value) => NativeCalls.godot_icall_1_56(MethodBind20, GetPtr(this), GetPtr(value));

	[EditorBrowsable(EditorBrowsableState.Never)]
	public SummerModExtension GetAuthoringExtension() => (SummerModExtension)NativeCalls.godot_icall_0_87(MethodBind21, GetPtr(this));

	/// <summary>
	/// ToGodotBool converts the C# bool into the native boolean before the call, and
	/// GetTrustedScriptPreview converts it back with ToBool.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void SetTrustedScriptPreview(bool value) => NativeCalls.godot_icall_1_14(MethodBind22, GetPtr(this), value.ToGodotBool());

	[EditorBrowsable(EditorBrowsableState.Never)]
	public bool GetTrustedScriptPreview() => NativeCalls.godot_icall_0_15(MethodBind23, GetPtr(this)).ToBool();

	/// <summary>
	/// Takes no arguments and returns a string array built by the native Validate method; what the
	/// entries mean is decided on the native side.
	/// </summary>
	public string[] Validate() => NativeCalls.godot_icall_0_132(MethodBind24, GetPtr(this));

	/// <summary>
	/// The native integer result is cast straight to Error, so a code outside the Error enum's
	/// defined members still comes back as an Error value rather than throwing.
	/// </summary>
	public Error ExportProject(string destination) => (Error)NativeCalls.godot_icall_1_159(MethodBind25, GetPtr(this), destination);

	/// <summary>
	/// Uses the same call shape and numeric compatibility argument as ExportProject; only the
	/// method handle differs, so the two can diverge only in native behaviour.
	/// </summary>
	public Error ExportContribution(string path) => (Error)NativeCalls.godot_icall_1_159(MethodBind26, GetPtr(this), path);

	/// <summary>
	/// Takes no input, so any text it returns is state the native object kept from earlier calls on
	/// this instance.
	/// </summary>
	public string GetLastError() => NativeCalls.godot_icall_0_58(MethodBind27, GetPtr(this));

	/// <summary>
	/// Adds no script-callable methods of its own, so dispatch by name is left entirely to
	/// Resource.
	/// </summary>
	protected internal override bool InvokeGodotClassMethod(in godot_string_name method, NativeVariantPtrArgs args, out godot_variant ret) {
		return base.InvokeGodotClassMethod(in method, args, out ret);
	}

	/// <summary>
	/// Reports only what Resource reports; the properties and methods in this file are not
	/// registered here for lookup by name.
	/// </summary>
	protected internal override bool HasGodotClassMethod(in godot_string_name method) {
		return base.HasGodotClassMethod(in method);
	}

	/// <summary>
	/// SignalName declares nothing, so signal lookup also defers to Resource.
	/// </summary>
	protected internal override bool HasGodotClassSignal(in godot_string_name signal) {
		return base.HasGodotClassSignal(in signal);
	}

	/// <summary>
	/// Runs once, before the first instance is created or any static member is used. If a name or
	/// compatibility argument here does not match the native registration, the matching handle is
	/// unusable and the affected call fails at runtime rather than at compile time.
	/// </summary>
	static unsafe SummerModProject() {
		CachedType = typeof(SummerModProject);
		NativeName = "SummerModProject";
		NativeCtor = ClassDB_get_constructor(NativeName);
		// Setters and getters with the same argument and return types pass the same numeric value.
		// For example, every string setter passes 83702148ul and every string getter passes
		// 201670096ul, while each object-typed pair has its own values.
		MethodBind0 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetClientPack, 83702148ul);
		MethodBind1 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetClientPack, 201670096ul);
		MethodBind2 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetClientSha256, 83702148ul);
		MethodBind3 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetClientSha256, 201670096ul);
		MethodBind4 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetAuthorityPack, 83702148ul);
		MethodBind5 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetAuthorityPack, 201670096ul);
		MethodBind6 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetAuthoritySha256, 83702148ul);
		MethodBind7 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetAuthoritySha256, 201670096ul);
		MethodBind8 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetLocalFixture, 83702148ul);
		MethodBind9 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetLocalFixture, 201670096ul);
		MethodBind10 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetLocalPersona, 83702148ul);
		MethodBind11 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetLocalPersona, 201670096ul);
		MethodBind12 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetLocalPort, 1286410249ul);
		MethodBind13 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetLocalPort, 3905245786ul);
		MethodBind14 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetAuthoringMod, 608039503ul);
		MethodBind15 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetAuthoringMod, 3618880282ul);
		MethodBind16 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetSceneSurface, 457069450ul);
		MethodBind17 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetSceneSurface, 1796271227ul);
		MethodBind18 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetAuthoringScene, 83702148ul);
		MethodBind19 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetAuthoringScene, 201670096ul);
		MethodBind20 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetAuthoringExtension, 3036067917ul);
		MethodBind21 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetAuthoringExtension, 2651906581ul);
		MethodBind22 = ClassDB_get_method_with_compatibility(NativeName, MethodName.SetTrustedScriptPreview, 2586408642ul);
		MethodBind23 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetTrustedScriptPreview, 36873697ul);
		// The last four handles back the non-property calls, and their numbers line up with the
		// wrapper methods declared after the property accessors.
		MethodBind24 = ClassDB_get_method_with_compatibility(NativeName, MethodName.Validate, 1139954409ul);
		MethodBind25 = ClassDB_get_method_with_compatibility(NativeName, MethodName.ExportProject, 166001499ul);
		MethodBind26 = ClassDB_get_method_with_compatibility(NativeName, MethodName.ExportContribution, 166001499ul);
		MethodBind27 = ClassDB_get_method_with_compatibility(NativeName, MethodName.GetLastError, 201670096ul);
	}

	/// <summary>
	/// Holds the snake_case native property names as cached StringName values. It hides
	/// Resource.PropertyName while inheriting it, so the base names remain reachable through this
	/// type.
	/// </summary>
	public new class PropertyName : Resource.PropertyName {
		public static readonly StringName ClientPack = "client_pack";
		public static readonly StringName ClientSha256 = "client_sha256";
		public static readonly StringName AuthorityPack = "authority_pack";
		public static readonly StringName AuthoritySha256 = "authority_sha256";
		public static readonly StringName LocalFixture = "local_fixture";
		public static readonly StringName LocalPersona = "local_persona";
		public static readonly StringName LocalPort = "local_port";
		public static readonly StringName AuthoringMod = "authoring_mod";
		public static readonly StringName SceneSurface = "scene_surface";
		public static readonly StringName AuthoringScene = "authoring_scene";
		public static readonly StringName AuthoringExtension = "authoring_extension";
		public static readonly StringName TrustedScriptPreview = "trusted_script_preview";
	}

	/// <summary>
	/// The static constructor reads these names to resolve the handles. Each string must match the
	/// native method name exactly, so adding a native call needs a name here, a MethodBind field
	/// and a lookup line.
	/// </summary>
	public new class MethodName : Resource.MethodName {
		public static readonly StringName SetClientPack = "set_client_pack";
		public static readonly StringName GetClientPack = "get_client_pack";
		public static readonly StringName SetClientSha256 = "set_client_sha256";
		public static readonly StringName GetClientSha256 = "get_client_sha256";
		public static readonly StringName SetAuthorityPack = "set_authority_pack";
		public static readonly StringName GetAuthorityPack = "get_authority_pack";
		public static readonly StringName SetAuthoritySha256 = "set_authority_sha256";
		public static readonly StringName GetAuthoritySha256 = "get_authority_sha256";
		public static readonly StringName SetLocalFixture = "set_local_fixture";
		public static readonly StringName GetLocalFixture = "get_local_fixture";
		public static readonly StringName SetLocalPersona = "set_local_persona";
		public static readonly StringName GetLocalPersona = "get_local_persona";
		public static readonly StringName SetLocalPort = "set_local_port";
		public static readonly StringName GetLocalPort = "get_local_port";
		public static readonly StringName SetAuthoringMod = "set_authoring_mod";
		public static readonly StringName GetAuthoringMod = "get_authoring_mod";
		public static readonly StringName SetSceneSurface = "set_scene_surface";
		public static readonly StringName GetSceneSurface = "get_scene_surface";
		public static readonly StringName SetAuthoringScene = "set_authoring_scene";
		public static readonly StringName GetAuthoringScene = "get_authoring_scene";
		public static readonly StringName SetAuthoringExtension = "set_authoring_extension";
		public static readonly StringName GetAuthoringExtension = "get_authoring_extension";
		public static readonly StringName SetTrustedScriptPreview = "set_trusted_script_preview";
		public static readonly StringName GetTrustedScriptPreview = "get_trusted_script_preview";
		public static readonly StringName Validate = "validate";
		public static readonly StringName ExportProject = "export_project";
		public static readonly StringName ExportContribution = "export_contribution";
		public static readonly StringName GetLastError = "get_last_error";
	}

	/// <summary>
	/// Declares no signals of its own and only inherits Resource's signal names.
	/// </summary>
	public new class SignalName : Resource.SignalName {
	}
}
