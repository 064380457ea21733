/*
 * Wraps the Java class com/caldeza/mobileEnablement/dms/model/SoftwareStatementClaimset so .NET
 * code can build it from nine values, read them back and copy it through JNI. All members share
 * one static JniPeerMembers cache. Getters and component1 to component9 call Java methods
 * nonvirtually and convert results into .NET strings, a TenancyContext wrapper or an IList of
 * Ueba. The nine-argument constructor and Copy turn seven strings and one list into new local
 * references and pass the TenancyContext by its existing handle. Each is then released or kept
 * alive in a finally block, and argument order must follow the JNI signature exactly.
 */
using System;
using Android.Runtime;

namespace Com.Caldeza.MobileEnablement.Dms.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']"
	[Register ("com/caldeza/mobileEnablement/dms/model/SoftwareStatementClaimset", DoNotGenerateAcw=true)]
	public sealed partial class SoftwareStatementClaimset : global::Java.Lang.Object
	{
		/// <summary>
		/// Created once at type initialization and shared by every member below. It maps this
		/// managed type to its JNI class name and caches field and method IDs under
		/// "name.signature" keys, so a typo in any id string fails only when that member is first
		/// used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/caldeza/mobileEnablement/dms/model/SoftwareStatementClaimset", typeof (global::Com.Caldeza.MobileEnablement.Dms.Model.SoftwareStatementClaimset));
		/// <summary>
		/// Raw Java class handle from the shared cache, visible within this assembly.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's peer-member cache; hidden from debugger
		/// views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle associated with this wrapper, identical to class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered with the peer members, paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; the transfer value decides whether this
		/// wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		internal SoftwareStatementClaimset (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds to the Java no-argument constructor, signature ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SoftwareStatementClaimset () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, a Java object backs this wrapper, so no second one
			// is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Creates the Java object for this runtime type; the returned local reference is
			// handed to SetHandle next.
			global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Attaches the new Java object to this wrapper and takes over its local reference;
			// FinishCreateInstance below relies on this handle.
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		/// <summary>
		/// Binds to the nine-parameter Java constructor: five strings, a TenancyContext, a
		/// java.util.List and two more strings, in that order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/dms/model/TenancyContext;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SoftwareStatementClaimset (string? softwareId, string? softwareVersion, string? softwareModeHint, string? clientKid, string? uebaid, global::Com.Caldeza.MobileEnablement.Dms.Model.TenancyContext? tenancyContext, global::System.Collections.Generic.IList<global::Com.Caldeza.MobileEnablement.Dms.Model.Ueba?>? uebas, string? oauth2Version, string? oidcVersion) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object already backs this wrapper, before any local
			// reference is allocated, so nothing needs cleanup on that path.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Every string argument gets its own Java string local reference, owned by this
			// constructor until the finally block deletes it.
			global::System.IntPtr native_softwareId = global::Android.Runtime.JNIEnv.NewString (softwareId);
			global::System.IntPtr native_softwareVersion = global::Android.Runtime.JNIEnv.NewString (softwareVersion);
			global::System.IntPtr native_softwareModeHint = global::Android.Runtime.JNIEnv.NewString (softwareModeHint);
			global::System.IntPtr native_clientKid = global::Android.Runtime.JNIEnv.NewString (clientKid);
			global::System.IntPtr native_uebaid = global::Android.Runtime.JNIEnv.NewString (uebaid);
			// The .NET list is turned into a Java list held by a local reference, deleted in the
			// finally block like the strings.
			IntPtr native_uebas = global::Android.Runtime.JavaList<global::Com.Caldeza.MobileEnablement.Dms.Model.Ueba?>.ToLocalJniHandle (uebas);
			global::System.IntPtr native_oauth2Version = global::Android.Runtime.JNIEnv.NewString (oauth2Version);
			global::System.IntPtr native_oidcVersion = global::Android.Runtime.JNIEnv.NewString (oidcVersion);
			// Worked count with all arguments non-null: seven NewString calls and one
			// ToLocalJniHandle create eight local references, and the finally block deletes
			// exactly those eight.
			try {
				// Nine stack slots, one per signature parameter. Slot 5 carries tenancyContext and
				// slot 6 the list, matching the TenancyContext and List positions in the
				// signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [9];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_softwareId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_softwareVersion);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_softwareModeHint);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_clientKid);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_uebaid);
				// A null tenancyContext is sent as a zero handle, which Java receives as null.
				// Otherwise the wrapper's own handle is passed as is, so it is not deleted
				// afterwards.
				__args [5] = new global::Java.Interop.JniArgumentValue ((tenancyContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) tenancyContext).Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_uebas);
				__args [7] = new global::Java.Interop.JniArgumentValue (native_oauth2Version);
				__args [8] = new global::Java.Interop.JniArgumentValue (native_oidcVersion);
				// The signature string here must stay identical to the one in the Register
				// attribute and in FinishCreateInstance, or the constructor lookup fails.
				global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/dms/model/TenancyContext;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/dms/model/TenancyContext;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether construction succeeds or throws, so the local references created
				// above are always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_softwareId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_softwareVersion);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_softwareModeHint);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clientKid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uebaid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uebas);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oauth2Version);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oidcVersion);
				// tenancyContext and uebas are kept reachable until the Java call has finished.
				// Their handles, or the list built from uebas, were passed raw, and collecting the
				// wrappers early could release Java objects still in use.
				global::System.GC.KeepAlive (tenancyContext);
				global::System.GC.KeepAlive (uebas);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='getClientKid' and count(parameter)=0]"
		public unsafe string ClientKid {
			[Register ("getClientKid", "()Ljava/lang/String;", "")]
			get {
				// Key for the cached getClientKid method ID: no arguments, returns
				// java.lang.String.
				const string __id = "getClientKid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString builds the .NET string and frees the returned local reference through
				// TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='getOauth2Version' and count(parameter)=0]"
		public unsafe string Oauth2Version {
			[Register ("getOauth2Version", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOauth2Version.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same getter shape as ClientKid, calling getOauth2Version.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='getOidcVersion' and count(parameter)=0]"
		public unsafe string OidcVersion {
			[Register ("getOidcVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOidcVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Calls getOidcVersion nonvirtually, so the method declared on this Java class
				// runs.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='getSoftwareId' and count(parameter)=0]"
		public unsafe string SoftwareId {
			[Register ("getSoftwareId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSoftwareId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the getSoftwareId result, taking over its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='getSoftwareModeHint' and count(parameter)=0]"
		public unsafe string SoftwareModeHint {
			[Register ("getSoftwareModeHint", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSoftwareModeHint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the getSoftwareModeHint result, taking over its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='getSoftwareVersion' and count(parameter)=0]"
		public unsafe string SoftwareVersion {
			[Register ("getSoftwareVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSoftwareVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the getSoftwareVersion result, taking over its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='getTenancyContext' and count(parameter)=0]"
		public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.TenancyContext? TenancyContext {
			[Register ("getTenancyContext", "()Lcom/caldeza/mobileEnablement/dms/model/TenancyContext;", "")]
			get {
				const string __id = "getTenancyContext.()Lcom/caldeza/mobileEnablement/dms/model/TenancyContext;";
				// Returns a local reference to the Java TenancyContext.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns a .NET wrapper, or null for a null reference, and takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.TenancyContext> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='getUebaid' and count(parameter)=0]"
		public unsafe string Uebaid {
			[Register ("getUebaid", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUebaid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the getUebaid result, taking over its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='getUebas' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.MobileEnablement.Dms.Model.Ueba?>? Uebas {
			[Register ("getUebas", "()Ljava/util/List;", "")]
			get {
				const string __id = "getUebas.()Ljava/util/List;";
				// getUebas returns a java.util.List local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle exposes the Java list as an IList of Ueba and takes over the local
				// reference through TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Com.Caldeza.MobileEnablement.Dms.Model.Ueba?>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Calls Java component1, declared to return java.lang.String like the first
			// constructor parameter.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// component2 returns java.lang.String, the type of the second constructor parameter.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// component3 returns java.lang.String, the type of the third constructor parameter.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// component4 returns java.lang.String, the type of the fourth constructor parameter.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string Component5 ()
		{
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// component5 returns java.lang.String, the type of the fifth constructor parameter.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/caldeza/mobileEnablement/dms/model/TenancyContext;", "")]
		public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.TenancyContext Component6 ()
		{
			const string __id = "component6.()Lcom/caldeza/mobileEnablement/dms/model/TenancyContext;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// component6 returns a TenancyContext, matching the sixth constructor parameter's
			// type, and is wrapped through GetObject.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.TenancyContext> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.MobileEnablement.Dms.Model.Ueba?>? Component7 ()
		{
			const string __id = "component7.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// component7 returns a java.util.List, matching the seventh constructor parameter, and
			// is exposed as an IList of Ueba like the Uebas property.
			return global::Android.Runtime.JavaList<global::Com.Caldeza.MobileEnablement.Dms.Model.Ueba?>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string Component8 ()
		{
			const string __id = "component8.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// component8 returns java.lang.String, the type of the eighth constructor parameter.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Ljava/lang/String;", "")]
		public unsafe string Component9 ()
		{
			const string __id = "component9.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// component9 returns java.lang.String, the type of the ninth constructor parameter.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='SoftwareStatementClaimset']/method[@name='copy' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.caldeza.mobileEnablement.dms.model.TenancyContext'] and parameter[7][@type='java.util.List'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/dms/model/TenancyContext;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/SoftwareStatementClaimset;", "")]
		public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.SoftwareStatementClaimset Copy (string? softwareId, string? softwareVersion, string? softwareModeHint, string? clientKid, string? uebaid, global::Com.Caldeza.MobileEnablement.Dms.Model.TenancyContext? tenancyContext, global::System.Collections.Generic.IList<global::Com.Caldeza.MobileEnablement.Dms.Model.Ueba?>? uebas, string? oauth2Version, string? oidcVersion)
		{
			// Copy marshals the same nine arguments in the same order as the constructor, but
			// calls the Java copy method on this instance instead of creating a new Java object
			// directly.
			global::System.IntPtr native_softwareId = global::Android.Runtime.JNIEnv.NewString (softwareId);
			global::System.IntPtr native_softwareVersion = global::Android.Runtime.JNIEnv.NewString (softwareVersion);
			global::System.IntPtr native_softwareModeHint = global::Android.Runtime.JNIEnv.NewString (softwareModeHint);
			global::System.IntPtr native_clientKid = global::Android.Runtime.JNIEnv.NewString (clientKid);
			global::System.IntPtr native_uebaid = global::Android.Runtime.JNIEnv.NewString (uebaid);
			// The list argument becomes a new Java list local reference, freed in the finally
			// block.
			IntPtr native_uebas = global::Android.Runtime.JavaList<global::Com.Caldeza.MobileEnablement.Dms.Model.Ueba?>.ToLocalJniHandle (uebas);
			global::System.IntPtr native_oauth2Version = global::Android.Runtime.JNIEnv.NewString (oauth2Version);
			global::System.IntPtr native_oidcVersion = global::Android.Runtime.JNIEnv.NewString (oidcVersion);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [9];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_softwareId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_softwareVersion);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_softwareModeHint);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_clientKid);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_uebaid);
				// tenancyContext is passed by its existing handle or as zero when null; it is
				// never deleted, only kept alive.
				__args [5] = new global::Java.Interop.JniArgumentValue ((tenancyContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) tenancyContext).Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_uebas);
				__args [7] = new global::Java.Interop.JniArgumentValue (native_oauth2Version);
				__args [8] = new global::Java.Interop.JniArgumentValue (native_oidcVersion);
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/dms/model/TenancyContext;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/SoftwareStatementClaimset;";
				// Java reads all nine arguments during this call, so releasing them afterwards in
				// the finally block is enough.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned Java object gets a .NET wrapper through GetObject, which takes over
				// the local reference before the finally block runs.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.SoftwareStatementClaimset> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the eight local references this method created, even when the Java call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_softwareId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_softwareVersion);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_softwareModeHint);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clientKid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uebaid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uebas);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oauth2Version);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oidcVersion);
				// Keeps both borrowed wrappers reachable until the Java copy call has returned.
				global::System.GC.KeepAlive (tenancyContext);
				global::System.GC.KeepAlive (uebas);
			}
		}

	}
}
