/*
 * Exposes a Java singleton to .NET through JNI. The static Instance property reads the Java
 * class's INSTANCE field and wraps it. Both instance methods pass an OkHttp client builder and
 * flags to Java methods of the same name, then wrap the builder that Java returns. Every call goes
 * through one shared JniPeerMembers table keyed by the Java class name, and callers reach the
 * object only through Instance, since the sole constructor is internal and wraps an existing
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.Service {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='OkHttpUtil']"
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/service/OkHttpUtil", DoNotGenerateAcw=true)]
	public sealed class OkHttpUtil : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Caldeza.MobileEnablement.Service.OkHttpUtil Instance {
			get {
				// The id is the field name, a dot, then the field's JNI type; the lookup fails if
				// either part differs from the Java class.
				const string __id = "INSTANCE.Lcom/caldeza/mobileEnablement/service/OkHttpUtil;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes the local JNI reference to the wrapper, which then owns
				// its release.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.OkHttpUtil> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Resolves the Java class once by its JNI name; every field lookup, method call and class
		/// handle below goes through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/caldeza/mobileEnablement/service/OkHttpUtil", typeof (OkHttpUtil));

		[global::Android.Runtime.Register ("applyLogging", "(Lokhttp3/OkHttpClient$Builder;Z)Lokhttp3/OkHttpClient$Builder;", "")]
		public unsafe global::Square.OkHttp3.OkHttpClient.Builder ApplyLogging (global::Square.OkHttp3.OkHttpClient.Builder _this_applyLogging, bool debug)
		{
			try {
				// Slot order must follow the signature: builder first, then the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null builder is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((_this_applyLogging == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_applyLogging).Handle);
				__args [1] = new JniArgumentValue (debug);
				// Nonvirtual dispatch runs this class's own Java method; the string must match the
				// Register signature exactly.
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("applyLogging.(Lokhttp3/OkHttpClient$Builder;Z)Lokhttp3/OkHttpClient$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.OkHttpClient.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the builder's wrapper reachable until the Java call returns, so its handle
				// is not released mid-call.
				global::System.GC.KeepAlive (_this_applyLogging);
			}
		}

		[global::Android.Runtime.Register ("applyProxy", "(Lokhttp3/OkHttpClient$Builder;ZI)Lokhttp3/OkHttpClient$Builder;", "")]
		public unsafe global::Square.OkHttp3.OkHttpClient.Builder ApplyProxy (global::Square.OkHttp3.OkHttpClient.Builder _this_applyProxy, bool useProxy, int proxyPort)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((_this_applyProxy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_applyProxy).Handle);
				__args [1] = new JniArgumentValue (useProxy);
				// Sent as a Java int ("I" in the signature); no range check is made here.
				__args [2] = new JniArgumentValue (proxyPort);
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("applyProxy.(Lokhttp3/OkHttpClient$Builder;ZI)Lokhttp3/OkHttpClient$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.OkHttpClient.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_this_applyProxy);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// handle's release.
		/// </summary>
		internal OkHttpUtil (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
