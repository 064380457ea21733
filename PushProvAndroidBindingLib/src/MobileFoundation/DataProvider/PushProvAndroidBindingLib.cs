/*
 * Binds three Java interfaces to managed interfaces, each paired with an internal invoker class: a
 * data provider with delete, get, patch, post, put and getContentType calls, a payload-validation
 * orchestrator, and an in-app configuration source. A C# call goes through an invoker. Its
 * constructor checks the Java object against the interface and keeps a global reference to that
 * object's runtime class. Each method looks up its JNI method ID against that class on first use,
 * packs its arguments into JValue slots and calls through JNIEnv. Java calls into a managed
 * implementation come in the other way, through static connector methods named in the Register
 * attributes.
 */
using System;
using Android.Runtime;

namespace Com.Caldeza.MobileFoundation.DataProvider {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']"
	[Register ("com/caldeza/mobileFoundation/dataProvider/DataProvider", "", "Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker")]
	public interface IDataProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='delete' and count(parameter)=5 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.Headers'] and parameter[3][@type='com.caldeza.mobileFoundation.dataProvider.Content'] and parameter[4][@type='java.lang.reflect.Type'] and parameter[5][@type='kotlin.coroutines.Continuation']]"
		[Register ("delete", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Lcom/caldeza/mobileFoundation/dataProvider/Content;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDelete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe global::Java.Lang.Object? Delete (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Com.Caldeza.MobileFoundation.DataProvider.Content? content, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='get' and count(parameter)=4 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.Headers'] and parameter[3][@type='java.lang.reflect.Type'] and parameter[4][@type='kotlin.coroutines.Continuation']]"
		[Register ("get", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGet_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe global::Java.Lang.Object? Get (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='get' and count(parameter)=5 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.Headers'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='java.lang.reflect.Type'] and parameter[5][@type='kotlin.coroutines.Continuation']]"
		[Register ("get", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Ljava/util/Map;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGet_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe global::Java.Lang.Object? Get (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? queries, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='getContentType' and count(parameter)=2 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[Register ("getContentType", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		unsafe global::Java.Lang.Object? GetContentType (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Kotlin.Coroutines.IContinuation? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='patch' and count(parameter)=5 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.Headers'] and parameter[3][@type='com.caldeza.mobileFoundation.dataProvider.Content'] and parameter[4][@type='java.lang.reflect.Type'] and parameter[5][@type='kotlin.coroutines.Continuation']]"
		[Register ("patch", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Lcom/caldeza/mobileFoundation/dataProvider/Content;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetPatch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe global::Java.Lang.Object? Patch (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Com.Caldeza.MobileFoundation.DataProvider.Content? content, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='post' and count(parameter)=5 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.Headers'] and parameter[3][@type='com.caldeza.mobileFoundation.dataProvider.Content'] and parameter[4][@type='java.lang.reflect.Type'] and parameter[5][@type='kotlin.coroutines.Continuation']]"
		[Register ("post", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Lcom/caldeza/mobileFoundation/dataProvider/Content;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetPost_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe global::Java.Lang.Object? Post (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Com.Caldeza.MobileFoundation.DataProvider.Content? content, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='put' and count(parameter)=5 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.Headers'] and parameter[3][@type='com.caldeza.mobileFoundation.dataProvider.Content'] and parameter[4][@type='java.lang.reflect.Type'] and parameter[5][@type='kotlin.coroutines.Continuation']]"
		[Register ("put", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Lcom/caldeza/mobileFoundation/dataProvider/Content;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetPut_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe global::Java.Lang.Object? Put (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Com.Caldeza.MobileFoundation.DataProvider.Content? content, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4);

		/// <summary>
		/// Kotlin compiles default method bodies of an interface into a nested class named
		/// DefaultImpls. DoNotGenerateAcw=true stops the build from emitting a second Java class
		/// for it, because the Java type already ships in the SDK. The "$" in the registered name
		/// is the JNI spelling of a nested class, so it must match the Java binary name exactly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/caldeza/mobileFoundation/dataProvider/DataProvider$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// This is declared with new so it hides the class_ref inherited from Java.Lang.Object,
			/// which would otherwise resolve java/lang/Object instead of this nested class.
			/// </summary>
			internal new static IntPtr class_ref {
				// The handle is read from _members on each access, so it is only valid once the
				// static initializer below has run and found the Java class.
				get {
					// This is a JNI global class reference owned by _members. Callers must not
					// delete or release it.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// These attributes hide the JNI plumbing from the debugger and from IntelliSense. They
			/// do not change runtime behaviour.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// _members caches the JNI class and the method and field IDs. Every JNI call for
				// this type goes through it, so it must describe this class and not its parent.
				get { return _members; }
			}

			/// <summary>
			/// Java.Lang.Object compares the runtime type against ThresholdType and ThresholdClass.
			/// This decides whether a call can bind straight to this Java class or must be
			/// dispatched virtually for a managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// This must name the same Java class as _members. A mismatch would make calls
				// resolve method IDs against the wrong class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The sealed class has no managed subclasses, so the runtime type always equals this
			/// threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// This returns typeof(DefaultImpls), the type passed to XAPeerMembers below.
				get { return _members.ManagedPeerType; }
			}

			// This is the synthesized .ctor
			internal unsafe DefaultImpls (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// This runs at type initialization. If the Java class named here is absent from the
			/// SDK at runtime, the first touch of this type fails with a type-initialization error
			/// wrapping the JNI lookup failure.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileFoundation/dataProvider/DataProvider$DefaultImpls", typeof (DefaultImpls));
		}

	}

	/// <summary>
	/// Invoker that lets a Java object implementing DataProvider be called through the managed
	/// IDataProvider interface, and whose connectors let Java call a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/mobileFoundation/dataProvider/DataProvider", DoNotGenerateAcw=true)]
	internal class IDataProviderInvoker : global::Java.Lang.Object, IDataProvider {

		/// <summary>
		/// The per-type JNI cache for the DataProvider interface itself, not for any implementing
		/// class. It is keyed to typeof(IDataProviderInvoker), so ThresholdType reports the invoker
		/// type. If the Java interface cannot be found when the type initializes, every use of the
		/// invoker fails from then on.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileFoundation/dataProvider/DataProvider", typeof (IDataProviderInvoker));

		/// <summary>
		/// This is the interface class, used only by Validate for the instance check. It is kept
		/// apart from the instance field class_ref, which holds the concrete class of one wrapped
		/// object, because method IDs are looked up on that concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// All JNI member lookups made through the base class for this wrapper go through this
		/// static cache, which is shared by every invoker instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the DefaultImpls holders, the threshold here is the runtime class of the wrapped
		/// object, taken from the instance field. After Dispose it reads as IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This returns typeof(IDataProviderInvoker), the type given to XAPeerMembers, so the
		/// pairing with ThresholdClass stays fixed for every instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is a JNI global reference owned by this instance. The constructor sets it, every
		/// lazy GetMethodID below resolves against it, and Dispose deletes it and sets it back to
		/// IntPtr.Zero. Any method ID lookup attempted after Dispose therefore has no class to
		/// resolve against.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// This is static because it runs inside the base constructor argument list, before the
		/// instance exists. A wrong handle is therefore rejected before any wrapper state or global
		/// reference is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf tests the Java object against the DataProvider interface. For example,
			// a handle to an object whose class does not implement DataProvider produces an
			// InvalidCastException naming that class and the interface, and the base constructor
			// is never reached.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileFoundation.dataProvider.DataProvider"));
			// The handle comes back unchanged, so a successful check adds no reference and changes
			// no ownership. The transfer flag given to the constructor still governs that.
			return handle;
		}

		/// <summary>
		/// The class reference is released before base.Dispose runs. The base call may release the
		/// object handle itself, and the two references are independent.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero test makes a second Dispose harmless here, because a global reference must
			// be deleted only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting the field to zero is what the guard above relies on. Without it, a
			// repeated Dispose would delete the same global reference twice.
			this.class_ref = IntPtr.Zero;
			// The base class handles the object reference according to the ownership chosen at
			// construction.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor receives the handle only after Validate has accepted it, so by the
		/// time this body runs, Handle is known to implement DataProvider.
		/// </summary>
		public IDataProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the concrete class of the object, which
			// may be any class implementing the interface. A local reference lasts only for the
			// current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The class reference is promoted to a global reference so that it stays valid across
			// later calls from any thread. This field then owns it until Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed right away because the global one replaces it. Leaving
			// it would hold a slot in the local reference table until the frame ends.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached connector delegate for delete. It lives in a static field so it is created at
		/// most once per process under normal use and is not collected while native code may still
		/// call through it.
		/// </summary>
		static Delegate? cb_delete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by name from the connector string in the Register
		/// attribute on IDataProvider.Delete. Renaming it, or changing its signature text, breaks
		/// registration of a managed DataProvider implementation.
		/// </summary>
		static Delegate GetDelete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler ()
		{
			// The delegate is created only on the first request. JNINativeWrapper.CreateDelegate
			// wraps the static method so exceptions thrown in managed code are handled by the
			// runtime before control returns to Java. The cast type must match the seven
			// parameters of n_Delete: the JNI environment, the receiver and five object
			// references, returning a reference.
			if (cb_delete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ is null)
				cb_delete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_Delete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_);
			// Later calls return the same cached delegate.
			return cb_delete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java enters here when it calls delete on an object backed by a managed DataProvider
		/// implementation. Every argument arrives as a raw JNI reference owned by the Java side for
		/// the duration of this call.
		/// </summary>
		static IntPtr n_Delete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endpoint, IntPtr native_headers, IntPtr native_content, IntPtr native_type, IntPtr native_p4)
		{
			// The receiver is resolved to its managed peer. The null-forgiving operator reflects
			// that Java always supplies a receiver for an instance method.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because JNI owns these incoming references. The wrappers must
			// not delete them, since Java still needs them after this native call returns.
			global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint> (native_endpoint, JniHandleOwnership.DoNotTransfer);
			global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			global::Com.Caldeza.MobileFoundation.DataProvider.Content? content = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Content> (native_content, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType? type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			// The continuation is handed through unchanged. The managed implementation decides
			// whether to return a result at once or to suspend and resume it later.
			global::Kotlin.Coroutines.IContinuation? p4 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a fresh local reference, which JNI hands back to
			// Java as the return value of delete.
			return JNIEnv.ToLocalJniHandle (__this.Delete (endpoint, headers, content, type, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// This is an instance field, not a static one, because the ID is resolved against this
		/// instance's class_ref. Two wrappers of different implementing classes must not share an
		/// ID.
		/// </summary>
		IntPtr id_delete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Calls the Java delete method on the wrapped object. The erased generic T means the
		/// result comes back as Java.Lang.Object, and the caller casts it to the expected type.
		/// </summary>
		public unsafe global::Java.Lang.Object? Delete (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Com.Caldeza.MobileFoundation.DataProvider.Content? content, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4)
		{
			// The method ID is looked up once per wrapper on first call. A wrong name or
			// descriptor string would make this lookup fail at call time rather than at build
			// time.
			if (id_delete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_delete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "delete", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Lcom/caldeza/mobileFoundation/dataProvider/Content;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// The argument slots live on the stack only for this call. Their order must follow the
			// JNI descriptor: endpoint, headers, content, type, continuation.
			JValue* __args = stackalloc JValue [5];
			// A null managed argument is passed as IntPtr.Zero, which Java receives as null.
			// Whether null is acceptable is up to the Java implementation.
			__args [0] = new JValue (endpoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) endpoint).Handle);
			__args [1] = new JValue (headers == null ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
			__args [2] = new JValue (content == null ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			// The IType interface is cast to Java.Lang.Object to reach its handle. An IType
			// implementation that does not derive from Java.Lang.Object would therefore fail with
			// an InvalidCastException here.
			__args [3] = new JValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// CallObjectMethod dispatches virtually on the Java object and returns a local
			// reference. TransferLocalRef gives that reference to the wrapper, so no local
			// reference is left behind. A Java exception thrown by delete surfaces here as a
			// managed exception.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_delete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector delegate cache for the four-argument get overload. It is kept separate from
		/// the five-argument overload because the two have different JNI descriptors.
		/// </summary>
		static Delegate? cb_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// This name must stay identical to the connector text in the Register attribute of the
		/// four-argument IDataProvider.Get overload.
		/// </summary>
		static Delegate GetGet_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler ()
		{
			// The cast type takes the JNI environment, the receiver and four references, returning
			// a reference, which matches n_Get's six parameters.
			if (cb_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ is null)
				cb_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_);
			// After the first call, the cached delegate is reused for every registration request.
			return cb_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for get without queries. It has the same shape as the
		/// delete connector but no content argument.
		/// </summary>
		static IntPtr n_Get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endpoint, IntPtr native_headers, IntPtr native_type, IntPtr native_p3)
		{
			// The receiver must already map to a managed IDataProvider for the overload call below
			// to bind.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint> (native_endpoint, JniHandleOwnership.DoNotTransfer);
			global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			// The Java reflective type arrives as a plain reference and is wrapped without taking
			// ownership, like the other arguments.
			global::Java.Lang.Reflect.IType? type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p3 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The call binds to the four-argument Get overload, and its result goes back to Java
			// as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Get (endpoint, headers, type, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// This has its own cached ID because overloads with different descriptors resolve to
		/// different JNI method IDs.
		/// </summary>
		IntPtr id_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Calls Java get(endpoint, headers, type, continuation) on the wrapped object and returns
		/// the untyped result.
		/// </summary>
		public unsafe global::Java.Lang.Object? Get (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p3)
		{
			// The descriptor string is what tells the two get overloads apart. Here it lists no
			// Map between headers and type.
			if (id_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// Four slots are needed, one for each parameter in the descriptor.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (endpoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) endpoint).Handle);
			__args [1] = new JValue (headers == null ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
			__args [2] = new JValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			// The continuation goes last, matching its position in the descriptor.
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// The returned local reference is owned by the wrapper, and a null result comes back
			// as null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the get overload that also takes a query map.
		/// </summary>
		static Delegate? cb_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// This name must match the connector string on the five-argument IDataProvider.Get
		/// overload, which includes the Java Map in its descriptor.
		/// </summary>
		static Delegate GetGet_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler ()
		{
			// It reuses the same delegate shape as delete, five references plus the environment
			// and receiver, because the Map also travels as an object reference.
			if (cb_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ is null)
				cb_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_Get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_);
			return cb_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for get with queries. The query map arrives as a raw
		/// java.util.Map reference.
		/// </summary>
		static IntPtr n_Get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endpoint, IntPtr native_headers, IntPtr native_queries, IntPtr native_type, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint> (native_endpoint, JniHandleOwnership.DoNotTransfer);
			global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			// The Java Map is wrapped as a managed IDictionary of string to Java object.
			// DoNotTransfer leaves the incoming reference owned by JNI, as with the other
			// arguments.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? queries = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_queries, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType? type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p4 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed implementation receives the dictionary wrapper, and its result is
			// returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Get (endpoint, headers, queries, type, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the Map overload, resolved against this wrapper's class_ref.
		/// </summary>
		IntPtr id_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Calls Java get with a query map. Unlike the other data-provider calls, it has to turn a
		/// managed dictionary into a Java reference before the call.
		/// </summary>
		public unsafe global::Java.Lang.Object? Get (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? queries, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4)
		{
			// The descriptor names java.util.Map in third position. The generic arguments do not
			// appear in a JNI descriptor.
			if (id_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Ljava/util/Map;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// The managed dictionary becomes a local reference to a Java Map. This is the one
			// argument that the method itself creates, so the method must release it.
			IntPtr native_queries = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (queries);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (endpoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) endpoint).Handle);
			__args [1] = new JValue (headers == null ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
			// The converted map goes in directly, because it is already a raw handle and needs no
			// null check in this expression.
			__args [2] = new JValue (native_queries);
			__args [3] = new JValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// The result is wrapped into __ret before the map reference is freed, so the map stays
			// valid for the whole Java call.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleting the local map reference keeps repeated calls from filling the local
			// reference table. The call and the wrap have both finished by this point.
			JNIEnv.DeleteLocalRef (native_queries);
			// __ret already owns its local reference through TransferLocalRef, so returning it
			// needs no further cleanup.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getContentType, which takes only an endpoint and a continuation.
		/// </summary>
		static Delegate? cb_getContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// The name must match the connector string on IDataProvider.GetContentType.
		/// </summary>
		static Delegate GetGetContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_Handler ()
		{
			// The cast type takes two reference arguments plus the environment and receiver,
			// returning a reference, which matches n_GetContentType.
			if (cb_getContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_ is null)
				cb_getContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_);
			return cb_getContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for getContentType.
		/// </summary>
		static IntPtr n_GetContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endpoint, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The endpoint is wrapped without taking ownership. A null Java endpoint becomes a
			// null managed argument.
			global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint> (native_endpoint, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetContentType (endpoint, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for getContentType.
		/// </summary>
		IntPtr id_getContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Calls Java getContentType. Its result is untyped Java.Lang.Object, and its interface
		/// declaration carries no JavaTypeParameters attribute, unlike the request methods.
		/// </summary>
		public unsafe global::Java.Lang.Object? GetContentType (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Kotlin.Coroutines.IContinuation? p1)
		{
			if (id_getContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getContentType", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// Two slots hold the endpoint and the continuation, in descriptor order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (endpoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) endpoint).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The single call both dispatches and takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for patch. Its argument list is the same as delete, post and put, but it
		/// is registered under its own method name.
		/// </summary>
		static Delegate? cb_patch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// This name must match the connector string on IDataProvider.Patch.
		/// </summary>
		static Delegate GetPatch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler ()
		{
			// It has the same seven-parameter delegate shape as delete.
			if (cb_patch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ is null)
				cb_patch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_Patch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_);
			return cb_patch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for patch. Arguments are wrapped in the same order and
		/// with the same ownership as in the delete connector.
		/// </summary>
		static IntPtr n_Patch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endpoint, IntPtr native_headers, IntPtr native_content, IntPtr native_type, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint> (native_endpoint, JniHandleOwnership.DoNotTransfer);
			global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			// The request body is wrapped without ownership transfer.
			global::Com.Caldeza.MobileFoundation.DataProvider.Content? content = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Content> (native_content, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType? type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p4 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p4, JniHandleOwnership.DoNotTransfer);
			// This dispatches to the managed Patch and returns a new local reference to Java.
			return JNIEnv.ToLocalJniHandle (__this.Patch (endpoint, headers, content, type, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for patch.
		/// </summary>
		IntPtr id_patch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Calls Java patch. Only the method name in the lookup differs from Delete, Post and Put.
		/// </summary>
		public unsafe global::Java.Lang.Object? Patch (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Com.Caldeza.MobileFoundation.DataProvider.Content? content, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4)
		{
			// Only the name "patch" separates this lookup from the other body-carrying calls,
			// which share its descriptor.
			if (id_patch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_patch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "patch", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Lcom/caldeza/mobileFoundation/dataProvider/Content;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// Five slots follow the shared descriptor order: endpoint, headers, content, type,
			// continuation.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (endpoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) endpoint).Handle);
			__args [1] = new JValue (headers == null ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
			// A null content is sent to Java as null.
			__args [2] = new JValue (content == null ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			__args [3] = new JValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// Ownership of the returned local reference passes to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_patch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for post.
		/// </summary>
		static Delegate? cb_post_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// This name must match the connector string on IDataProvider.Post.
		/// </summary>
		static Delegate GetPost_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler ()
		{
			// It has the same delegate shape as delete and patch.
			if (cb_post_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ is null)
				cb_post_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_Post_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_);
			return cb_post_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for post.
		/// </summary>
		static IntPtr n_Post_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endpoint, IntPtr native_headers, IntPtr native_content, IntPtr native_type, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint> (native_endpoint, JniHandleOwnership.DoNotTransfer);
			global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			// The content reference is still owned by Java, so DoNotTransfer is used.
			global::Com.Caldeza.MobileFoundation.DataProvider.Content? content = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Content> (native_content, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType? type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p4 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p4, JniHandleOwnership.DoNotTransfer);
			// This dispatches to the managed Post and returns a new local reference to Java.
			return JNIEnv.ToLocalJniHandle (__this.Post (endpoint, headers, content, type, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for post.
		/// </summary>
		IntPtr id_post_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Calls Java post with the same five arguments as Patch.
		/// </summary>
		public unsafe global::Java.Lang.Object? Post (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Com.Caldeza.MobileFoundation.DataProvider.Content? content, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4)
		{
			// The method is resolved by the name "post" with the shared five-argument descriptor.
			if (id_post_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_post_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "post", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Lcom/caldeza/mobileFoundation/dataProvider/Content;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// The slot order follows the descriptor.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (endpoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) endpoint).Handle);
			__args [1] = new JValue (headers == null ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
			__args [2] = new JValue (content == null ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			__args [3] = new JValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// TransferLocalRef avoids leaking the result reference, and any Java exception is
			// rethrown on the managed side.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_post_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for put, the last of the body-carrying calls.
		/// </summary>
		static Delegate? cb_put_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// This name must match the connector string on IDataProvider.Put.
		/// </summary>
		static Delegate GetPut_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler ()
		{
			// It has the same delegate shape as delete, patch and post.
			if (cb_put_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ is null)
				cb_put_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_Put_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_);
			return cb_put_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for put.
		/// </summary>
		static IntPtr n_Put_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endpoint, IntPtr native_headers, IntPtr native_content, IntPtr native_type, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint> (native_endpoint, JniHandleOwnership.DoNotTransfer);
			global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			// The body reference is wrapped without ownership.
			global::Com.Caldeza.MobileFoundation.DataProvider.Content? content = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Content> (native_content, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType? type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p4 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p4, JniHandleOwnership.DoNotTransfer);
			// This dispatches to the managed Put and returns a new local reference to Java.
			return JNIEnv.ToLocalJniHandle (__this.Put (endpoint, headers, content, type, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for put.
		/// </summary>
		IntPtr id_put_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Calls Java put. It differs from Post and Patch only in the method name looked up.
		/// </summary>
		public unsafe global::Java.Lang.Object? Put (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Com.Caldeza.MobileFoundation.DataProvider.Content? content, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4)
		{
			// This resolves "put" on the wrapped object's class with the shared descriptor.
			if (id_put_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_put_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "put", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Lcom/caldeza/mobileFoundation/dataProvider/Content;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// Five slots are used, in descriptor order.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (endpoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) endpoint).Handle);
			__args [1] = new JValue (headers == null ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
			__args [2] = new JValue (content == null ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			__args [3] = new JValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// The returned reference passes to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_put_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Com.Caldeza.MobileEnablement.ValidatePayloadService.Orchestrator {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.validatePayloadService.orchestrator']/interface[@name='ValidatePayloadOrchestrator']"
	[Register ("com/caldeza/mobileEnablement/validatePayloadService/orchestrator/ValidatePayloadOrchestrator", "", "Com.Caldeza.MobileEnablement.ValidatePayloadService.Orchestrator.IValidatePayloadOrchestratorInvoker")]
	public interface IValidatePayloadOrchestrator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.validatePayloadService.orchestrator']/interface[@name='ValidatePayloadOrchestrator']/method[@name='validatePayload' and count(parameter)=3 and parameter[1][@type='com.caldeza.mobileEnablement.validatePayloadService.model.ValidatePayloadRequest'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
		[Register ("validatePayload", "(Lcom/caldeza/mobileEnablement/validatePayloadService/model/ValidatePayloadRequest;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetValidatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileEnablement.ValidatePayloadService.Orchestrator.IValidatePayloadOrchestratorInvoker, PushProvAndroidBindingLib")]
		unsafe global::Java.Lang.Object? ValidatePayload (global::Com.Caldeza.MobileEnablement.ValidatePayloadService.Model.ValidatePayloadRequest? request, string? locale, global::Kotlin.Coroutines.IContinuation? p2);

		/// <summary>
		/// This is the Kotlin default-method holder for ValidatePayloadOrchestrator and works like
		/// the DataProvider one. The only interface method, validatePayload, takes a trailing
		/// Continuation and returns Object. That is the shape of a Kotlin suspend function, so the
		/// Object is either the result or the coroutine-suspended marker.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/caldeza/mobileEnablement/validatePayloadService/orchestrator/ValidatePayloadOrchestrator$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// The new modifier hides the inherited class_ref so that this nested class, not
			/// java/lang/Object, is the class resolved.
			/// </summary>
			internal new static IntPtr class_ref {
				// The handle is valid only after _members has been initialized.
				get {
					// The global class reference belongs to _members, so it must not be released
					// here.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The attributes only hide members from tooling.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// This is the per-type JNI member cache, which must match the registered Java name
				// above.
				get { return _members; }
			}

			/// <summary>
			/// This is the threshold class used by Java.Lang.Object to choose between non-virtual
			/// and virtual invocation.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// This must point at the same class as _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// This is the managed counterpart of ThresholdClass. It equals the runtime type
			/// because the class is sealed.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// This comes from the typeof passed to XAPeerMembers.
				get { return _members.ManagedPeerType; }
			}

			// This is the synthesized .ctor
			internal unsafe DefaultImpls (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// This string must match the Java binary name, including the "$DefaultImpls" suffix,
			/// or type initialization fails.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/validatePayloadService/orchestrator/ValidatePayloadOrchestrator$DefaultImpls", typeof (DefaultImpls));
		}

	}

	/// <summary>
	/// Invoker that lets a Java object implementing ValidatePayloadOrchestrator be called through the managed
	/// IValidatePayloadOrchestrator interface, and whose connectors let Java call a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/validatePayloadService/orchestrator/ValidatePayloadOrchestrator", DoNotGenerateAcw=true)]
	internal class IValidatePayloadOrchestratorInvoker : global::Java.Lang.Object, IValidatePayloadOrchestrator {

		/// <summary>
		/// JNI cache for the ValidatePayloadOrchestrator interface, used for the instance check and
		/// keyed to the invoker type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/validatePayloadService/orchestrator/ValidatePayloadOrchestrator", typeof (IValidatePayloadOrchestratorInvoker));

		/// <summary>
		/// This is the interface class, used only by Validate. Method IDs are looked up on the
		/// instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This exposes the shared static cache to the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold is the wrapped object's own class held in class_ref, and it is zero after
		/// Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This returns typeof(IValidatePayloadOrchestratorInvoker), taken from _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This global reference is owned per instance. The constructor creates it,
		/// validatePayload's ID lookup uses it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// This runs before the base constructor, so a handle whose object does not implement the
		/// orchestrator interface never gets a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the actual Java class of the rejected object, which
			// helps trace which object was passed in.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.validatePayloadService.orchestrator.ValidatePayloadOrchestrator"));
			// The handle is passed through untouched. Ownership is still governed by the transfer
			// argument.
			return handle;
		}

		/// <summary>
		/// The class reference must be released exactly once, before base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// This guard, together with the reset below, makes repeated Dispose calls harmless for
			// this reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field is what keeps a later Dispose from deleting the reference a
			// second time.
			this.class_ref = IntPtr.Zero;
			// The object handle itself is left to the base class.
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time this body runs, Validate has confirmed that the object implements
		/// ValidatePayloadOrchestrator.
		/// </summary>
		public IValidatePayloadOrchestratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// This obtains a local reference to the implementing class of the wrapped object.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The class reference is promoted to global so that it outlives the current JNI frame.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The temporary local reference is freed once the global copy exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static connector delegate for validatePayload, kept alive for native callers.
		/// </summary>
		static Delegate? cb_validatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// This name must match the connector string in the Register attribute on
		/// IValidatePayloadOrchestrator.ValidatePayload.
		/// </summary>
		static Delegate GetValidatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			// The cast type takes three references plus the environment and receiver, returning a
			// reference, which matches n_ValidatePayload's five parameters.
			if (cb_validatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
				cb_validatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_ValidatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
			return cb_validatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for validatePayload. The locale arrives as a Java
		/// string reference, not as a managed string.
		/// </summary>
		static IntPtr n_ValidatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_locale, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.ValidatePayloadService.Orchestrator.IValidatePayloadOrchestrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The request object is wrapped without taking ownership.
			global::Com.Caldeza.MobileEnablement.ValidatePayloadService.Model.ValidatePayloadRequest? request = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.ValidatePayloadService.Model.ValidatePayloadRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. DoNotTransfer leaves the incoming
			// reference for JNI to clean up.
			string? locale = JNIEnv.GetString (native_locale, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The continuation is passed through, and the result, whether a value or the
			// suspension marker, goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ValidatePayload (request, locale, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for validatePayload.
		/// </summary>
		IntPtr id_validatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Calls Java validatePayload. Unlike the data-provider calls, it must create a Java string
		/// for the locale and release it afterwards.
		/// </summary>
		public unsafe global::Java.Lang.Object? ValidatePayload (global::Com.Caldeza.MobileEnablement.ValidatePayloadService.Model.ValidatePayloadRequest? request, string? locale, global::Kotlin.Coroutines.IContinuation? p2)
		{
			// The descriptor lists the request, the string and the continuation, returning Object.
			if (id_validatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_validatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "validatePayload", "(Lcom/caldeza/mobileEnablement/validatePayloadService/model/ValidatePayloadRequest;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// The locale is converted to a new local Java string reference, which this method owns
			// and must delete.
			IntPtr native_locale = JNIEnv.NewString (locale);
			JValue* __args = stackalloc JValue [3];
			// A null request is sent to Java as null.
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// The locale handle is placed directly, since it is already a raw reference.
			__args [1] = new JValue (native_locale);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The result is wrapped into __ret while the locale string is still alive.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_validatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			// The locale local reference is freed only after the call and the wrap have finished.
			JNIEnv.DeleteLocalRef (native_locale);
			// The returned wrapper already owns its reference.
			return __ret;
		}
	}
}

namespace Com.Caldeza.MobileEnablement.InAppCore {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']"
	[Register ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppConfigInterface", "", "Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker")]
	public interface ICaldezaInAppConfigInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='clearAppConfig' and count(parameter)=0]"
		[Register ("clearAppConfig", "()V", "GetClearAppConfigHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")]
		unsafe void ClearAppConfig ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='clearSessionData' and count(parameter)=0]"
		[Register ("clearSessionData", "()V", "GetClearSessionDataHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")]
		unsafe void ClearSessionData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getEnvironmentConfiguration' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getEnvironmentConfiguration", "(Z)Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "GetGetEnvironmentConfiguration_ZHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")]
		unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? GetEnvironmentConfiguration (bool needVdcaEnvConfig);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getApplicationContext' and count(parameter)=0]"
		// Java method descriptor: "()Landroid/content/Context;"
		global::Android.Content.Context? ApplicationContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getApplicationContext' and count(parameter)=0]"
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getCorrelationId' and count(parameter)=0]"
		// Java method descriptor: "()Ljava/lang/String;"
		string? CorrelationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getCorrelationId' and count(parameter)=0]"
			[Register ("getCorrelationId", "()Ljava/lang/String;", "GetGetCorrelationIdHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getDeviceId' and count(parameter)=0]"
		// Java method descriptor: "()Ljava/lang/String;"
		string? DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getDeviceId' and count(parameter)=0]"
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getEnvironment' and count(parameter)=0]"
		// Java method descriptor: "()Ljava/lang/String;"
		string? Environment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getEnvironment' and count(parameter)=0]"
			[Register ("getEnvironment", "()Ljava/lang/String;", "GetGetEnvironmentHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getHttpConfiguration' and count(parameter)=0]"
		// Java method descriptor: "()Lcom/caldeza/mobileFoundation/dataProvider/HttpConfiguration;"
		global::Com.Caldeza.MobileFoundation.DataProvider.HttpConfiguration? HttpConfiguration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getHttpConfiguration' and count(parameter)=0]"
			[Register ("getHttpConfiguration", "()Lcom/caldeza/mobileFoundation/dataProvider/HttpConfiguration;", "GetGetHttpConfigurationHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")] get;
		}

		/// <summary>
		/// This is the default-method holder for CaldezaInAppConfigInterface and follows the same
		/// pattern as the other DefaultImpls. DoNotGenerateAcw=true is required because the Java
		/// class comes from the SDK.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppConfigInterface$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// The new modifier replaces the base class_ref, which would refer to java/lang/Object.
			/// </summary>
			internal new static IntPtr class_ref {
				// _members must already be initialized for this handle to be meaningful.
				get {
					// The reference is owned by the cache, so it must not be disposed of here.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The attribute hides this member from the debugger and the editor only.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// All JNI lookups for this type are cached here.
				get { return _members; }
			}

			/// <summary>
			/// This is used by the base class to choose direct or virtual dispatch.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// This must stay in step with the JNI name in _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Its managed type pairs with ThresholdClass above.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// This is always typeof(DefaultImpls) as given to XAPeerMembers.
				get { return _members.ManagedPeerType; }
			}

			// This is the synthesized .ctor
			internal unsafe DefaultImpls (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The JNI name is looked up once when the type initializes. A typo or a missing class
			/// only surfaces at the first use.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppConfigInterface$DefaultImpls", typeof (DefaultImpls));
		}

	}

	/// <summary>
	/// Invoker that lets a Java object implementing CaldezaInAppConfigInterface be called through the managed
	/// ICaldezaInAppConfigInterface interface, and whose connectors let Java call a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppConfigInterface", DoNotGenerateAcw=true)]
	internal class ICaldezaInAppConfigInterfaceInvoker : global::Java.Lang.Object, ICaldezaInAppConfigInterface {

		/// <summary>
		/// JNI cache for the in-app configuration interface, used by the instance check.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppConfigInterface", typeof (ICaldezaInAppConfigInterfaceInvoker));

		/// <summary>
		/// This is the interface class, used only when validating a handle.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This exposes the shared cache to the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold is the wrapped object's implementing class, or zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This returns the invoker type recorded in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This per-instance global class reference is used by all seven method ID lookups below
		/// and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Rejects any handle whose object does not implement the configuration interface, before
		/// the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The mismatch is reported as an InvalidCastException that names the object's real
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.inAppCore.CaldezaInAppConfigInterface"));
			// On success, the same handle goes on to the base constructor.
			return handle;
		}

		/// <summary>
		/// The class reference is released, then base disposal runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero guard and the reset below keep the global reference from being deleted
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// A zeroed field also means no method ID lookup can use a deleted reference.
			this.class_ref = IntPtr.Zero;
			// The base class then deals with the object reference itself.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The constructor runs only for a validated handle.
		/// </summary>
		public ICaldezaInAppConfigInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// This fetches a temporary local reference to the implementing class.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The reference is kept globally for the lifetime of the wrapper.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is freed at once.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for clearAppConfig. Being static, it is created once and shared by all
		/// instances.
		/// </summary>
		static Delegate? cb_clearAppConfig;
#pragma warning disable 0169
		/// <summary>
		/// This name must match GetClearAppConfigHandler in the Register attribute on
		/// ClearAppConfig.
		/// </summary>
		static Delegate GetClearAppConfigHandler ()
		{
			// This delegate shape takes only the environment and the receiver and returns nothing,
			// which matches a no-argument void Java method.
			if (cb_clearAppConfig is null)
				cb_clearAppConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearAppConfig);
			return cb_clearAppConfig;
		}

		/// <summary>
		/// Java enters here when clearAppConfig is called on an object backed by a managed
		/// implementation. It returns nothing, so no local reference is produced.
		/// </summary>
		static void n_ClearAppConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Any exception from the managed implementation passes through the wrapper built by
			// CreateDelegate before it reaches Java.
			__this.ClearAppConfig ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for clearAppConfig.
		/// </summary>
		IntPtr id_clearAppConfig;
		/// <summary>
		/// Calls Java clearAppConfig with no arguments and no result, so no JValue array is needed.
		/// </summary>
		public unsafe void ClearAppConfig ()
		{
			// The descriptor "()V" means no parameters and a void return.
			if (id_clearAppConfig == IntPtr.Zero)
				id_clearAppConfig = JNIEnv.GetMethodID (class_ref, "clearAppConfig", "()V");
			// CallVoidMethod dispatches on the wrapped object, and a Java exception from it is
			// rethrown as a managed exception.
			JNIEnv.CallVoidMethod (Handle, id_clearAppConfig);
		}

		/// <summary>
		/// Delegate cache for clearSessionData.
		/// </summary>
		static Delegate? cb_clearSessionData;
#pragma warning disable 0169
		/// <summary>
		/// This name must match the connector string on ClearSessionData.
		/// </summary>
		static Delegate GetClearSessionDataHandler ()
		{
			// It uses the same no-argument, void delegate shape as clearAppConfig.
			if (cb_clearSessionData is null)
				cb_clearSessionData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearSessionData);
			return cb_clearSessionData;
		}

		/// <summary>
		/// Java entry point for clearSessionData on a managed implementation.
		/// </summary>
		static void n_ClearSessionData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This runs the managed implementation. No value crosses back to Java.
			__this.ClearSessionData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for clearSessionData.
		/// </summary>
		IntPtr id_clearSessionData;
		/// <summary>
		/// Calls Java clearSessionData. It has the same shape as ClearAppConfig, separated only by
		/// name.
		/// </summary>
		public unsafe void ClearSessionData ()
		{
			// The method is resolved by name with the "()V" descriptor.
			if (id_clearSessionData == IntPtr.Zero)
				id_clearSessionData = JNIEnv.GetMethodID (class_ref, "clearSessionData", "()V");
			// This invokes the method on the wrapped object.
			JNIEnv.CallVoidMethod (Handle, id_clearSessionData);
		}

		/// <summary>
		/// Delegate cache for getEnvironmentConfiguration. The Z suffix follows the JNI code for a
		/// boolean parameter in its descriptor.
		/// </summary>
		static Delegate? cb_getEnvironmentConfiguration_Z;
#pragma warning disable 0169
		/// <summary>
		/// This name must match the connector string on GetEnvironmentConfiguration.
		/// </summary>
		static Delegate GetGetEnvironmentConfiguration_ZHandler ()
		{
			// The cast type takes the environment, the receiver and a boolean, returning a
			// reference, which matches n_GetEnvironmentConfiguration_Z.
			if (cb_getEnvironmentConfiguration_Z is null)
				cb_getEnvironmentConfiguration_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetEnvironmentConfiguration_Z);
			return cb_getEnvironmentConfiguration_Z;
		}

		/// <summary>
		/// Java enters here with the flag already converted to a managed bool by the delegate
		/// signature, so no wrapping is needed for it.
		/// </summary>
		static IntPtr n_GetEnvironmentConfiguration_Z (IntPtr jnienv, IntPtr native__this, bool needVdcaEnvConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned configuration object goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetEnvironmentConfiguration (needVdcaEnvConfig));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for getEnvironmentConfiguration.
		/// </summary>
		IntPtr id_getEnvironmentConfiguration_Z;
		/// <summary>
		/// Calls Java getEnvironmentConfiguration with the boolean flag and wraps the returned
		/// configuration object.
		/// </summary>
		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? GetEnvironmentConfiguration (bool needVdcaEnvConfig)
		{
			// The descriptor "(Z)" declares one boolean parameter, returning an
			// EnvironmentConfiguration reference.
			if (id_getEnvironmentConfiguration_Z == IntPtr.Zero)
				id_getEnvironmentConfiguration_Z = JNIEnv.GetMethodID (class_ref, "getEnvironmentConfiguration", "(Z)Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;");
			// One slot holds the boolean argument.
			JValue* __args = stackalloc JValue [1];
			// JValue's bool constructor stores the flag in the form JNI expects for a jboolean.
			__args [0] = new JValue (needVdcaEnvConfig);
			// The result is wrapped as EnvironmentConfiguration, taking over the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (JNIEnv.CallObjectMethod (Handle, id_getEnvironmentConfiguration_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the getApplicationContext getter.
		/// </summary>
		static Delegate? cb_getApplicationContext;
#pragma warning disable 0169
		/// <summary>
		/// The connector name is attached to the property getter through the Register attribute on
		/// its get accessor.
		/// </summary>
		static Delegate GetGetApplicationContextHandler ()
		{
			// A zero-argument call returning a reference uses this delegate shape.
			if (cb_getApplicationContext is null)
				cb_getApplicationContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApplicationContext);
			return cb_getApplicationContext;
		}

		/// <summary>
		/// Java reads the application context from a managed implementation through this entry.
		/// </summary>
		static IntPtr n_GetApplicationContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Context is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ApplicationContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for getApplicationContext.
		/// </summary>
		IntPtr id_getApplicationContext;
		/// <summary>
		/// The Java getter getApplicationContext is exposed as a read-only property. Each read
		/// makes a fresh JNI call, and nothing is cached except the method ID.
		/// </summary>
		public unsafe global::Android.Content.Context? ApplicationContext {
			get {
				// The method ID is looked up on first read only.
				if (id_getApplicationContext == IntPtr.Zero)
					id_getApplicationContext = JNIEnv.GetMethodID (class_ref, "getApplicationContext", "()Landroid/content/Context;");
				// The returned reference is wrapped as Android.Content.Context, and the wrapper
				// takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getApplicationContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getCorrelationId getter.
		/// </summary>
		static Delegate? cb_getCorrelationId;
#pragma warning disable 0169
		/// <summary>
		/// This name must match the connector string on the CorrelationId getter.
		/// </summary>
		static Delegate GetGetCorrelationIdHandler ()
		{
			// It has the same no-argument, reference-returning shape as getApplicationContext.
			if (cb_getCorrelationId is null)
				cb_getCorrelationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCorrelationId);
			return cb_getCorrelationId;
		}

		/// <summary>
		/// Java reads the correlation ID from a managed implementation here.
		/// </summary>
		static IntPtr n_GetCorrelationId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is turned into a new Java string, which is returned as a local
			// reference for JNI to hand back to Java.
			return JNIEnv.NewString (__this.CorrelationId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for getCorrelationId.
		/// </summary>
		IntPtr id_getCorrelationId;
		/// <summary>
		/// Each read calls Java getCorrelationId and copies the Java string into a managed string.
		/// Nothing is kept between reads.
		/// </summary>
		public unsafe string? CorrelationId {
			get {
				// This is resolved lazily with the descriptor "()Ljava/lang/String;".
				if (id_getCorrelationId == IntPtr.Zero)
					id_getCorrelationId = JNIEnv.GetMethodID (class_ref, "getCorrelationId", "()Ljava/lang/String;");
				// GetString copies the text, and TransferLocalRef lets it release the local
				// reference of the returned Java string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCorrelationId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getDeviceId getter.
		/// </summary>
		static Delegate? cb_getDeviceId;
#pragma warning disable 0169
		/// <summary>
		/// This name must match the connector string on the DeviceId getter.
		/// </summary>
		static Delegate GetGetDeviceIdHandler ()
		{
			// It has the same delegate shape as the other string getters.
			if (cb_getDeviceId is null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceId);
			return cb_getDeviceId;
		}

		/// <summary>
		/// Java reads the device ID from a managed implementation here.
		/// </summary>
		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new Java string is made from the managed value and returned as a local reference.
			return JNIEnv.NewString (__this.DeviceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for getDeviceId.
		/// </summary>
		IntPtr id_getDeviceId;
		/// <summary>
		/// Each read makes a JNI call to getDeviceId and converts the returned Java string.
		/// </summary>
		public unsafe string? DeviceId {
			get {
				// The method is resolved by name and string-returning descriptor on first read.
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				// The returned string reference is released as part of the conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getEnvironment getter.
		/// </summary>
		static Delegate? cb_getEnvironment;
#pragma warning disable 0169
		/// <summary>
		/// This name must match the connector string on the Environment getter.
		/// </summary>
		static Delegate GetGetEnvironmentHandler ()
		{
			// It has the same no-argument, reference-returning delegate shape.
			if (cb_getEnvironment is null)
				cb_getEnvironment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnvironment);
			return cb_getEnvironment;
		}

		/// <summary>
		/// Java reads the environment string from a managed implementation here.
		/// </summary>
		static IntPtr n_GetEnvironment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed value becomes a new Java string local reference for the return.
			return JNIEnv.NewString (__this.Environment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for getEnvironment.
		/// </summary>
		IntPtr id_getEnvironment;
		/// <summary>
		/// Each read calls Java getEnvironment and copies the string into managed memory.
		/// </summary>
		public unsafe string? Environment {
			get {
				// This is resolved lazily against the wrapped object's class.
				if (id_getEnvironment == IntPtr.Zero)
					id_getEnvironment = JNIEnv.GetMethodID (class_ref, "getEnvironment", "()Ljava/lang/String;");
				// The local reference is consumed by GetString, so repeated reads do not pile up
				// references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEnvironment), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getHttpConfiguration getter.
		/// </summary>
		static Delegate? cb_getHttpConfiguration;
#pragma warning disable 0169
		/// <summary>
		/// This name must match the connector string on the HttpConfiguration getter.
		/// </summary>
		static Delegate GetGetHttpConfigurationHandler ()
		{
			// It has the same delegate shape as the other object getters.
			if (cb_getHttpConfiguration is null)
				cb_getHttpConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHttpConfiguration);
			return cb_getHttpConfiguration;
		}

		/// <summary>
		/// Java reads the HTTP configuration from a managed implementation here.
		/// </summary>
		static IntPtr n_GetHttpConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed HttpConfiguration is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.HttpConfiguration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for getHttpConfiguration.
		/// </summary>
		IntPtr id_getHttpConfiguration;
		/// <summary>
		/// Each read calls Java getHttpConfiguration and wraps the returned object.
		/// </summary>
		public unsafe global::Com.Caldeza.MobileFoundation.DataProvider.HttpConfiguration? HttpConfiguration {
			get {
				// The descriptor returns the data provider's HttpConfiguration type, so the lookup
				// depends on that class name staying the same in Java.
				if (id_getHttpConfiguration == IntPtr.Zero)
					id_getHttpConfiguration = JNIEnv.GetMethodID (class_ref, "getHttpConfiguration", "()Lcom/caldeza/mobileFoundation/dataProvider/HttpConfiguration;");
				// The wrapper takes over the returned local reference, and a Java exception from
				// the getter surfaces as a managed exception here.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.HttpConfiguration> (JNIEnv.CallObjectMethod (Handle, id_getHttpConfiguration), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
