/*
 * Wraps the Java class com/caldeza/mobileEnablement/dms/model/ServiceProviderKeys so .NET code can
 * create, read and copy its instances through JNI, and marks it as Java-serializable. Every member
 * goes through one static JniPeerMembers cache. Static string constants are read from Java static
 * fields. Getters and componentN methods call Java instance methods nonvirtually. Constructors and
 * Copy marshal .NET arguments into stack-allocated JNI argument arrays. Strings created for a call
 * are local references released in a finally block, while Java object arguments are passed by
 * their existing handle and kept alive with GC.KeepAlive until the call returns.
 */
using System;
using Android.Runtime;

namespace Com.Caldeza.MobileEnablement.Dms.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ServiceProviderKeys']"
	[Register ("com/caldeza/mobileEnablement/dms/model/ServiceProviderKeys", DoNotGenerateAcw=true)]
	public sealed partial class ServiceProviderKeys : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ServiceProviderKeys']/field[@name='KEY_FUNC_KEY_AGREEMENT']"
		[Register ("KEY_FUNC_KEY_AGREEMENT")]
		public static string KeyFuncKeyAgreement {
			// Reads the Java static field on every access, with no caching on the .NET side. The
			// id pairs the field name with its JNI type descriptor, here java.lang.String, and
			// must match the Java declaration exactly or the lookup fails at run time.
			get {
				const string __id = "KEY_FUNC_KEY_AGREEMENT.Ljava/lang/String;";
				// GetObjectValue yields a local reference to the Java string. GetString then
				// builds a .NET string from it and, through TransferLocalRef, takes over that
				// reference so it is released rather than leaked.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ServiceProviderKeys']/field[@name='KEY_FUNC_KEY_AUTHENTICITY']"
		[Register ("KEY_FUNC_KEY_AUTHENTICITY")]
		public static string KeyFuncKeyAuthenticity {
			// Same static-field read as KeyFuncKeyAgreement; only the field name inside the id
			// differs.
			get {
				const string __id = "KEY_FUNC_KEY_AUTHENTICITY.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ServiceProviderKeys']/field[@name='KEY_KIND_REFID']"
		[Register ("KEY_KIND_REFID")]
		public static string KeyKindRefid {
			// A misspelled field name in this id would only surface when this getter is first
			// called, not at build time.
			get {
				const string __id = "KEY_KIND_REFID.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by all members of this class: it binds the JNI class name to this managed type
		/// and caches field and method lookups keyed by the "name.signature" ids used throughout.
		/// Being static readonly, it is created once, when the type initializes.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/caldeza/mobileEnablement/dms/model/ServiceProviderKeys", typeof (global::Com.Caldeza.MobileEnablement.Dms.Model.ServiceProviderKeys));
		/// <summary>
		/// Raw handle of the Java class object, taken from the shared peer members and visible
		/// within this assembly.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which peer-member cache serves this wrapper; the
		/// attributes hide this plumbing from the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base class associates with this wrapper, the same handle class_ref
		/// returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered in the peer members, paired with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one. The transfer value says whether
		/// this wrapper takes over the given reference, so the wrong value can release a reference
		/// the caller still uses or leak one.
		/// </summary>
		internal ServiceProviderKeys (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ServiceProviderKeys () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this wrapper, so creating
			// another would leave two Java objects; the constructor returns here.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// StartCreateInstance produces the Java object for this runtime type. SetHandle
			// attaches it and takes over the local reference, and FinishCreateInstance completes
			// construction. The last step needs the handle set by the second, so the order must
			// stay.
			global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		/// <summary>
		/// Binds to the Java constructor taking two java.lang.String values and a Jwk.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/dms/model/Jwk;)V", "")]
		public unsafe ServiceProviderKeys (string? keyFun, string? kidKnd, global::Com.Caldeza.MobileEnablement.Dms.Model.Jwk? jwk) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Each .NET string becomes a new Java string held by a local reference that this
			// constructor owns and must delete in the finally block.
			global::System.IntPtr native_keyFun = global::Android.Runtime.JNIEnv.NewString (keyFun);
			global::System.IntPtr native_kidKnd = global::Android.Runtime.JNIEnv.NewString (kidKnd);
			try {
				// The three arguments live on the stack only for this call. Index 0 is keyFun, 1
				// is kidKnd and 2 is jwk, mirroring the signature order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_keyFun);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_kidKnd);
				// A null jwk is sent as a zero handle, which Java receives as null. Otherwise the
				// wrapper's existing Java handle is passed as is, so no reference is created or
				// deleted for it.
				__args [2] = new global::Java.Interop.JniArgumentValue ((jwk == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) jwk).Handle);
				global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/dms/model/Jwk;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/dms/model/Jwk;)V", this, __args);
			} finally {
				// Runs even when construction throws, so the two string local references never
				// pile up in the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyFun);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_kidKnd);
				// Keeps the jwk wrapper reachable until after the Java call. Without it the
				// collector could finalize the wrapper and release its Java object while only the
				// raw handle was in flight.
				global::System.GC.KeepAlive (jwk);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ServiceProviderKeys']/method[@name='getJwk' and count(parameter)=0]"
		public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.Jwk? Jwk {
			[Register ("getJwk", "()Lcom/caldeza/mobileEnablement/dms/model/Jwk;", "")]
			get {
				const string __id = "getJwk.()Lcom/caldeza/mobileEnablement/dms/model/Jwk;";
				// Nonvirtual invocation calls the getJwk declared on this Java class itself and
				// returns a local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject yields a .NET wrapper for the returned object, or null for a null
				// reference, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.Jwk> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ServiceProviderKeys']/method[@name='getKeyFun' and count(parameter)=0]"
		public unsafe string KeyFun {
			[Register ("getKeyFun", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getKeyFun.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the getKeyFun result into a .NET string; the conversion owns and frees
				// the returned local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ServiceProviderKeys']/method[@name='getKidKnd' and count(parameter)=0]"
		public unsafe string KidKnd {
			[Register ("getKidKnd", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getKidKnd.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same call shape as KeyFun, aimed at getKidKnd.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ServiceProviderKeys']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Calls Java component1, whose declared return type is java.lang.String, the same type
			// as the first constructor parameter.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ServiceProviderKeys']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// component2 likewise returns java.lang.String, matching the second constructor
			// parameter's type.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ServiceProviderKeys']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/caldeza/mobileEnablement/dms/model/Jwk;", "")]
		public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.Jwk Component3 ()
		{
			const string __id = "component3.()Lcom/caldeza/mobileEnablement/dms/model/Jwk;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// component3 returns a Jwk, matching the third constructor parameter's type, and is
			// wrapped the same way as the Jwk property.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.Jwk> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ServiceProviderKeys']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.caldeza.mobileEnablement.dms.model.Jwk']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/dms/model/Jwk;)Lcom/caldeza/mobileEnablement/dms/model/ServiceProviderKeys;", "")]
		public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.ServiceProviderKeys Copy (string? keyFun, string? kidKnd, global::Com.Caldeza.MobileEnablement.Dms.Model.Jwk? jwk)
		{
			// Marshals its arguments exactly as the three-argument constructor does, but then
			// calls the Java copy method on this instance and returns the ServiceProviderKeys that
			// Java produces.
			global::System.IntPtr native_keyFun = global::Android.Runtime.JNIEnv.NewString (keyFun);
			global::System.IntPtr native_kidKnd = global::Android.Runtime.JNIEnv.NewString (kidKnd);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_keyFun);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_kidKnd);
				__args [2] = new global::Java.Interop.JniArgumentValue ((jwk == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) jwk).Handle);
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/dms/model/Jwk;)Lcom/caldeza/mobileEnablement/dms/model/ServiceProviderKeys;";
				// Java reads the arguments only during this call, so the finally block can release
				// them as soon as it returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.ServiceProviderKeys> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs after the return value has been wrapped, so freeing the argument strings
				// cannot affect the result.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyFun);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_kidKnd);
				global::System.GC.KeepAlive (jwk);
			}
		}

		[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/dms/model/ServiceProviderKeys$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object
		{
			/// <summary>
			/// The companion has its own peer-member cache, keyed by the JNI name with the
			/// $Companion suffix and separate from the outer class's cache.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/caldeza/mobileEnablement/dms/model/ServiceProviderKeys$Companion", typeof (global::Com.Caldeza.MobileEnablement.Dms.Model.ServiceProviderKeys.Companion));
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds to the companion constructor that takes Kotlin's DefaultConstructorMarker.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Returns if a Java object already backs this wrapper, as the outer class
				// constructors do.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker becomes a zero handle. No local reference is created here, so
					// the finally block only keeps the marker alive.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}
