/*
 * Lets managed code call a Java GetDirectionService object through IGetDirectionService, and lets
 * Java reach a managed implementation of it. The invoker validates the handle against the
 * interface class and keeps a global reference to the object's runtime class. It resolves
 * getDirection on that class once and caches the method ID per instance. Both arguments are
 * already Java peers, so their handles are passed directly and no temporary references need
 * freeing. The connector for calls from Java rebuilds the managed request and continuation from
 * JNI handles and returns the result as a local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Mileage.Interfaces;

/// <summary>
/// Invoker that lets a Java object implementing GetDirectionService be called through the managed
/// IGetDirectionService interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/mileage/interfaces/GetDirectionService", DoNotGenerateAcw=true)]
internal class IGetDirectionServiceInvoker : global::Java.Lang.Object, IGetDirectionService {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/mileage/interfaces/GetDirectionService", typeof (IGetDirectionServiceInvoker));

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
	/// Called inside the base-constructor argument list so the check runs before any wrapping; the
	/// exception message names both the object's actual class and the expected interface.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.mileage.interfaces.GetDirectionService"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IGetDirectionServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// Asks for the class of the object itself, not the interface, so getDirection resolves to
		// the implementing class's method; the local reference is promoted to a global one and
		// then deleted.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_getDirection_Lcom_caldeza_sce_mileage_services_GetDirectionRequest_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	static Delegate GetGetDirection_Lcom_caldeza_sce_mileage_services_GetDirectionRequest_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_getDirection_Lcom_caldeza_sce_mileage_services_GetDirectionRequest_Lkotlin_coroutines_Continuation_ is null)
			cb_getDirection_Lcom_caldeza_sce_mileage_services_GetDirectionRequest_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetDirection_Lcom_caldeza_sce_mileage_services_GetDirectionRequest_Lkotlin_coroutines_Continuation_);
		return cb_getDirection_Lcom_caldeza_sce_mileage_services_GetDirectionRequest_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_GetDirection_Lcom_caldeza_sce_mileage_services_GetDirectionRequest_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Interfaces.IGetDirectionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The request is resolved through the Java-object lookup, which returns the managed peer
		// for that Java object.
		global::Com.Caldeza.Sce.Mileage.Services.GetDirectionRequest request = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Services.GetDirectionRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetDirection (request, p1));
	}
#pragma warning restore 0169

	IntPtr id_getDirection_Lcom_caldeza_sce_mileage_services_GetDirectionRequest_Lkotlin_coroutines_Continuation_;
	/// <summary>
	/// The Continuation parameter and Object return follow Kotlin's suspend-function convention, so
	/// the returned value may be the coroutine suspension marker rather than a finished result,
	/// with the real result delivered later through p1.
	/// </summary>
	public unsafe global::Java.Lang.Object GetDirection (global::Com.Caldeza.Sce.Mileage.Services.GetDirectionRequest request, global::Kotlin.Coroutines.IContinuation p1)
	{
		if (id_getDirection_Lcom_caldeza_sce_mileage_services_GetDirectionRequest_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_getDirection_Lcom_caldeza_sce_mileage_services_GetDirectionRequest_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getDirection", "(Lcom/caldeza/sce/mileage/services/GetDirectionRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [2];
		// A null request or continuation is passed as a null JNI reference instead of failing on
		// the managed side.
		__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		// TransferLocalRef hands the returned local reference to the wrapper, which takes over
		// freeing it.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getDirection_Lcom_caldeza_sce_mileage_services_GetDirectionRequest_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
	}
}
