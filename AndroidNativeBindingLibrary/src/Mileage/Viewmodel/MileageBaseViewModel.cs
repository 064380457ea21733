/*
 * Wraps the Java base mileage view model, an AndroidX ViewModel built around a direction service,
 * and lets managed subclasses override two of its methods. For FetchRouteInfo and
 * SetMileageDetails, calls from Java reach managed code through a cached delegate, which a handler
 * method named in the Register attribute hands out. A static n_ method then turns the JNI handles
 * into managed objects and calls the virtual method. SetMapMarkerList is not virtual and always
 * calls the Java implementation directly.
 */
using System;
using Android.Runtime;

namespace Com.Caldeza.Sce.Mileage.Viewmodel;

[global::Android.Runtime.Register ("com/caldeza/sce/mileage/viewmodel/MileageBaseViewModel", DoNotGenerateAcw=true)]
public partial class MileageBaseViewModel : global::AndroidX.Lifecycle.ViewModel {

	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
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
	/// Protected so subclasses such as the approver view model can chain to it without creating a
	/// Java object; the runtime also uses it to wrap an existing one.
	/// </summary>
	protected MileageBaseViewModel (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
	}

	/// <summary>
	/// Creates the Java object through its one-argument constructor; a null service reaches Java as
	/// a null reference.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Lcom/caldeza/sce/mileage/interfaces/GetDirectionService;)V", "")]
	public unsafe MileageBaseViewModel (global::Com.Caldeza.Sce.Mileage.Interfaces.IGetDirectionService? service) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		const string __id = "(Lcom/caldeza/sce/mileage/interfaces/GetDirectionService;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((service == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (service);
		}
	}

	/// <summary>
	/// Connector delegate, built on first request and reused for every later registration.
	/// </summary>
	static Delegate? cb_fetchRouteInfo_Lkotlin_jvm_functions_Function0_;
#pragma warning disable 0169
	/// <summary>
	/// Named in FetchRouteInfo's Register attribute; the runtime asks for it when a managed
	/// subclass overrides that method, to bind the Java method to n_FetchRouteInfo.
	/// </summary>
	static Delegate GetFetchRouteInfo_Lkotlin_jvm_functions_Function0_Handler ()
	{
		if (cb_fetchRouteInfo_Lkotlin_jvm_functions_Function0_ == null)
			cb_fetchRouteInfo_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FetchRouteInfo_Lkotlin_jvm_functions_Function0_);
		return cb_fetchRouteInfo_Lkotlin_jvm_functions_Function0_;
	}

	/// <summary>
	/// Runs when Java calls fetchRouteInfo on an object with a managed override. Both handles are
	/// borrowed from the caller, hence DoNotTransfer. The call goes through the virtual method, so
	/// the override runs.
	/// </summary>
	static void n_FetchRouteInfo_Lkotlin_jvm_functions_Function0_ (nint jnienv, nint native__this, nint native_onComplete)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Viewmodel.MileageBaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var onComplete = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (native_onComplete, JniHandleOwnership.DoNotTransfer);
		__this.FetchRouteInfo (onComplete);
	}
#pragma warning restore 0169

	/// <summary>
	/// When called on a subclass instance, InvokeVirtualVoidMethod makes a nonvirtual Java call, so
	/// an override that calls base reaches the Java implementation and does not loop back into
	/// itself.
	/// </summary>
	[global::Android.Runtime.Register ("fetchRouteInfo", "(Lkotlin/jvm/functions/Function0;)V", "GetFetchRouteInfo_Lkotlin_jvm_functions_Function0_Handler")]
	public virtual unsafe void FetchRouteInfo (global::Kotlin.Jvm.Functions.IFunction0? onComplete)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((onComplete == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onComplete).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("fetchRouteInfo.(Lkotlin/jvm/functions/Function0;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (onComplete);
		}
	}

	/// <summary>
	/// No handler and not virtual, so managed code cannot intercept it. The legs are converted to a
	/// java.util.List reference, and roundTrip goes across as a Java boolean.
	/// </summary>
	[global::Android.Runtime.Register ("setMapMarkerList", "(Ljava/util/List;Z)V", "")]
	public unsafe void SetMapMarkerList (global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.Leg>? legs, bool roundTrip)
	{
		global::System.IntPtr native_legs = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Mileage.Model.Leg>.ToLocalJniHandle (legs);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_legs);
			__args [1] = new global::Java.Interop.JniArgumentValue (roundTrip);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMapMarkerList.(Ljava/util/List;Z)V", this, __args);
		} finally {
			// Frees the list reference whether or not the call throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_legs);
			global::System.GC.KeepAlive (legs);
		}
	}

	/// <summary>
	/// Connector delegate for setMileageDetails, created lazily like the one for fetchRouteInfo.
	/// </summary>
	static Delegate? cb_setMileageDetails_Lcom_caldeza_sce_mileage_model_MileageDetails_;
#pragma warning disable 0169
	static Delegate GetSetMileageDetails_Lcom_caldeza_sce_mileage_model_MileageDetails_Handler ()
	{
		if (cb_setMileageDetails_Lcom_caldeza_sce_mileage_model_MileageDetails_ == null)
			cb_setMileageDetails_Lcom_caldeza_sce_mileage_model_MileageDetails_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMileageDetails_Lcom_caldeza_sce_mileage_model_MileageDetails_);
		return cb_setMileageDetails_Lcom_caldeza_sce_mileage_model_MileageDetails_;
	}

	static void n_SetMileageDetails_Lcom_caldeza_sce_mileage_model_MileageDetails_ (nint jnienv, nint native__this, nint native_mileageDetails)
	{
		// Finds the managed peer of the Java object without taking ownership of the borrowed
		// handle.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Viewmodel.MileageBaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var mileageDetails = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.MileageDetails> (native_mileageDetails, JniHandleOwnership.DoNotTransfer);
		__this.SetMileageDetails (mileageDetails);
	}
#pragma warning restore 0169

	/// <summary>
	/// Overridable, with the same dispatch path as FetchRouteInfo, so an override that calls base
	/// reaches the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("setMileageDetails", "(Lcom/caldeza/sce/mileage/model/MileageDetails;)V", "GetSetMileageDetails_Lcom_caldeza_sce_mileage_model_MileageDetails_Handler")]
	public virtual unsafe void SetMileageDetails (global::Com.Caldeza.Sce.Mileage.Model.MileageDetails? mileageDetails)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((mileageDetails == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) mileageDetails).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMileageDetails.(Lcom/caldeza/sce/mileage/model/MileageDetails;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (mileageDetails);
		}
	}

	/// <summary>
	/// Member table for this Java class; subclasses keep their own, so the methods here resolve
	/// against this class.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/mileage/viewmodel/MileageBaseViewModel", typeof (MileageBaseViewModel));
}
