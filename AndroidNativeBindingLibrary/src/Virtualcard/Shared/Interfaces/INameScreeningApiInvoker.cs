/*
 * Bridges a Java NameScreeningApi object whose two methods are Kotlin suspending functions:
 * getNameScreeningDetails takes an id and a source, and saveNameScreeningDetails takes a request
 * object. Each takes a trailing Continuation and returns Object. That follows the Kotlin
 * convention, where the return is either the result or a suspension marker and the continuation is
 * resumed later. Outbound calls resolve and cache method IDs from the object's own class, held as
 * a global reference from construction until Dispose. Inbound calls arrive at static n_ entry
 * points that unwrap the arguments and call the managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Interfaces;

/// <summary>
/// Invoker that lets a Java object implementing NameScreeningApi be called through the managed
/// INameScreeningApi interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/interfaces/NameScreeningApi", DoNotGenerateAcw=true)]
internal class INameScreeningApiInvoker : global::Java.Lang.Object, INameScreeningApi {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/virtualcard/shared/interfaces/NameScreeningApi", typeof (INameScreeningApiInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	IntPtr class_ref;

	/// <summary>
	/// Because it runs inside the base constructor argument, a handle of the wrong Java type throws
	/// InvalidCastException, naming its real class, before any state is created.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.virtualcard.shared.interfaces.NameScreeningApi"));
		return handle;
	}

	/// <summary>
	/// Zeroing class_ref makes the delete happen at most once, even if Dispose is called again.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// The class handle must stay valid across calls, so the local reference from GetObjectClass is
	/// promoted to a global one and then freed.
	/// </summary>
	public INameScreeningApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate around the static entry point once and caches it for every later
	/// request. Warning 0169 is silenced around these members because nothing here calls them
	/// directly.
	/// </summary>
	static Delegate GetGetNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
			cb_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
		return cb_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	}

	/// <summary>
	/// Java passes its arguments as borrowed references, so both strings and the continuation are
	/// read with DoNotTransfer. The managed result goes back as a new local handle.
	/// </summary>
	static IntPtr n_GetNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_source, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
		string source = JNIEnv.GetString (native_source, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p2, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetNameScreeningDetails (id, source, p2));
	}
#pragma warning restore 0169

	IntPtr id_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	/// <summary>
	/// The method ID is looked up once per instance using the full JVM signature, which identifies
	/// this method by its parameter and return types.
	/// </summary>
	public unsafe global::Java.Lang.Object GetNameScreeningDetails (string id, string source, global::Kotlin.Coroutines.IContinuation p2)
	{
		if (id_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getNameScreeningDetails", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		// NewString creates Java copies of both managed strings as local references, which have to
		// be deleted once the call is done.
		IntPtr native_id = JNIEnv.NewString (id);
		IntPtr native_source = JNIEnv.NewString (source);
		// The argument array lives on the stack and only has to last for the synchronous
		// CallObjectMethod below. A null continuation is passed as a zero handle.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_id);
		__args [1] = new JValue (native_source);
		__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
		// TransferLocalRef makes the returned wrapper own the result's local reference, so only
		// the two string references are freed by hand.
		global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
		// Deleting the string references keeps the local reference table from filling when this is
		// called many times without returning to Java.
		JNIEnv.DeleteLocalRef (native_id);
		JNIEnv.DeleteLocalRef (native_source);
		return __ret;
	}

	static Delegate? cb_saveNameScreeningDetails_Lcom_caldeza_sce_virtualcard_shared_model_SaveNameScreeningRequest_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	static Delegate GetSaveNameScreeningDetails_Lcom_caldeza_sce_virtualcard_shared_model_SaveNameScreeningRequest_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_saveNameScreeningDetails_Lcom_caldeza_sce_virtualcard_shared_model_SaveNameScreeningRequest_Lkotlin_coroutines_Continuation_ is null)
			cb_saveNameScreeningDetails_Lcom_caldeza_sce_virtualcard_shared_model_SaveNameScreeningRequest_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SaveNameScreeningDetails_Lcom_caldeza_sce_virtualcard_shared_model_SaveNameScreeningRequest_Lkotlin_coroutines_Continuation_);
		return cb_saveNameScreeningDetails_Lcom_caldeza_sce_virtualcard_shared_model_SaveNameScreeningRequest_Lkotlin_coroutines_Continuation_;
	}

	/// <summary>
	/// Unwraps the request and the continuation without taking over Java's references, calls the
	/// managed method and returns its result as a local handle.
	/// </summary>
	static IntPtr n_SaveNameScreeningDetails_Lcom_caldeza_sce_virtualcard_shared_model_SaveNameScreeningRequest_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_saveRequest, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Caldeza.Sce.Virtualcard.Shared.Model.SaveNameScreeningRequest saveRequest = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.SaveNameScreeningRequest> (native_saveRequest, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SaveNameScreeningDetails (saveRequest, p1));
	}
#pragma warning restore 0169

	IntPtr id_saveNameScreeningDetails_Lcom_caldeza_sce_virtualcard_shared_model_SaveNameScreeningRequest_Lkotlin_coroutines_Continuation_;
	/// <summary>
	/// Unlike GetNameScreeningDetails, both arguments are already Java objects, so their handles
	/// are passed directly and nothing has to be freed afterwards. A null argument becomes a zero
	/// handle.
	/// </summary>
	public unsafe global::Java.Lang.Object SaveNameScreeningDetails (global::Com.Caldeza.Sce.Virtualcard.Shared.Model.SaveNameScreeningRequest saveRequest, global::Kotlin.Coroutines.IContinuation p1)
	{
		if (id_saveNameScreeningDetails_Lcom_caldeza_sce_virtualcard_shared_model_SaveNameScreeningRequest_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_saveNameScreeningDetails_Lcom_caldeza_sce_virtualcard_shared_model_SaveNameScreeningRequest_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "saveNameScreeningDetails", "(Lcom/caldeza/sce/virtualcard/shared/model/SaveNameScreeningRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (saveRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) saveRequest).Handle);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		// The returned local reference is adopted by the wrapper through TransferLocalRef.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_saveNameScreeningDetails_Lcom_caldeza_sce_virtualcard_shared_model_SaveNameScreeningRequest_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
	}
}
