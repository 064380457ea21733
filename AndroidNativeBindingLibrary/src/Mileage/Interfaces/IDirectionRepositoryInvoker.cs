/*
 * Lets managed code call a Java DirectionRepository object through IDirectionRepository, and lets
 * Java call a managed implementation of it. Construction validates the handle and holds a global
 * reference to the object's own class. GetDirection uses that class to look up its method ID and
 * caches the result. A call converts the managed list of Leg values to a temporary Java list,
 * passes it with the two avoidance flags and the Kotlin continuation, and frees the list
 * afterwards. The static connector does the reverse for calls that start in Java, turning JNI
 * handles back into a managed list and a continuation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Mileage.Interfaces;

/// <summary>
/// Invoker that lets a Java object implementing DirectionRepository be called through the managed
/// IDirectionRepository interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/mileage/interfaces/DirectionRepository", DoNotGenerateAcw=true)]
internal class IDirectionRepositoryInvoker : global::Java.Lang.Object, IDirectionRepository {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/mileage/interfaces/DirectionRepository", typeof (IDirectionRepositoryInvoker));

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

	/// <summary>
	/// Global reference to the wrapped object's runtime class, owned by this instance; Dispose
	/// deletes it and sets it to zero so it is released only once.
	/// </summary>
	IntPtr class_ref;

	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.mileage.interfaces.DirectionRepository"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IDirectionRepositoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		// The global reference outlives this call; the local one returned by GetObjectClass does
		// not, so it is deleted straight after.
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_getDirection_Ljava_util_List_ZZLkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the connector delegate around the static method below on the first request and
	/// caches it, so each later request returns the same delegate.
	/// </summary>
	static Delegate GetGetDirection_Ljava_util_List_ZZLkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_getDirection_Ljava_util_List_ZZLkotlin_coroutines_Continuation_ is null)
			cb_getDirection_Ljava_util_List_ZZLkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZL_L) n_GetDirection_Ljava_util_List_ZZLkotlin_coroutines_Continuation_);
		return cb_getDirection_Ljava_util_List_ZZLkotlin_coroutines_Continuation_;
	}

	static IntPtr n_GetDirection_Ljava_util_List_ZZLkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_legs, bool avoidHighways, bool avoidTolls, IntPtr native_p3)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Interfaces.IDirectionRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// JavaList wraps the caller's Java list without taking ownership, so element access reads
		// through to that Java list.
		global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.Leg> legs = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Mileage.Model.Leg>.FromJniHandle (native_legs, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p3 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p3, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetDirection (legs, avoidHighways, avoidTolls, p3));
	}
#pragma warning restore 0169

	IntPtr id_getDirection_Ljava_util_List_ZZLkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object GetDirection (global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.Leg> legs, bool avoidHighways, bool avoidTolls, global::Kotlin.Coroutines.IContinuation p3)
	{
		// In the JNI signature, ZZ stands for the two boolean flags between the list and the
		// continuation; the ID is cached after the first lookup on class_ref.
		if (id_getDirection_Ljava_util_List_ZZLkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_getDirection_Ljava_util_List_ZZLkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getDirection", "(Ljava/util/List;ZZLkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		IntPtr native_legs = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Mileage.Model.Leg>.ToLocalJniHandle (legs);
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (native_legs);
		// Example: two legs with avoidHighways true and avoidTolls false give the argument array
		// [list handle, true, false, continuation handle]; this order must match the signature.
		__args [1] = new JValue (avoidHighways);
		__args [2] = new JValue (avoidTolls);
		__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
		global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getDirection_Ljava_util_List_ZZLkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
		// The temporary list reference is freed once the call returns; TransferLocalRef has
		// already made __ret the owner of the result's local reference.
		JNIEnv.DeleteLocalRef (native_legs);
		return __ret;
	}
}
