/*
 * Connects managed code to a Java object implementing LogService, which has two void methods that
 * take strings: an event with a property and its value, and a page name. Each outgoing call turns
 * its managed strings into JNI local string references and passes them in an argument block on the
 * stack. After invoking the method through an ID cached per instance, it deletes those references.
 * In the other direction, a cached delegate per method turns Java strings back into managed
 * strings and calls the managed implementation. Construction validates the handle and keeps a
 * global class reference, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces;

[global::Android.Runtime.Register ("com/caldeza/sce/common/interfaces/LogService", DoNotGenerateAcw=true)]
internal class ILogServiceInvoker
	: global::Java.Lang.Object
	, ILogService
{
	/// <summary>
	/// Built once on first request and then reused by every instance for marshalling Java calls to
	/// TrackEventAndProperty.
	/// </summary>
	static System.Delegate? cb_TrackEventAndProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static System.Delegate GetTrackEventAndProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_TrackEventAndProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
			cb_TrackEventAndProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_TrackEventAndProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
		return cb_TrackEventAndProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Wraps the target with DoNotTransfer because the JNI caller owns the reference, then copies
	/// each of the three Java strings into a managed string before the call.
	/// </summary>
	static void n_TrackEventAndProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackingEvent, IntPtr native_trackingProperty, IntPtr native_propertyValue)
	{
		global::Com.Caldeza.Sce.Common.Interfaces.ILogService __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.ILogService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer leaves the Java string reference alive; only its characters are copied,
		// and a null reference gives a null string.
		string? trackingEvent = global::Android.Runtime.JNIEnv.GetString (native_trackingEvent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		string? trackingProperty = global::Android.Runtime.JNIEnv.GetString (native_trackingProperty, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		string? propertyValue = global::Android.Runtime.JNIEnv.GetString (native_propertyValue, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.TrackEventAndProperty (trackingEvent, trackingProperty, propertyValue);
	}
#pragma warning restore 0169

	/// <summary>
	/// Zero until the first TrackEventAndProperty call looks it up on class_ref; each instance
	/// keeps its own.
	/// </summary>
	IntPtr id_TrackEventAndProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
	public unsafe void TrackEventAndProperty (string? trackingEvent, string? trackingProperty, string? propertyValue)
	{
		// The Java method name is matched exactly, capital T included, and the signature is three
		// strings with a void return.
		if (id_TrackEventAndProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_TrackEventAndProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "TrackEventAndProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
		// Each string becomes a new local reference that this method owns and must free after the
		// call.
		IntPtr native_trackingEvent = JNIEnv.NewString (trackingEvent);
		IntPtr native_trackingProperty = JNIEnv.NewString (trackingProperty);
		IntPtr native_propertyValue = JNIEnv.NewString (propertyValue);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_trackingEvent);
		__args [1] = new JValue (native_trackingProperty);
		__args [2] = new JValue (native_propertyValue);
		// Arguments go in declared order: event, property, value.
		JNIEnv.CallVoidMethod (Handle, id_TrackEventAndProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
		// The three local references are released only after the call returns, because Java reads
		// them during the call.
		JNIEnv.DeleteLocalRef (native_trackingEvent);
		JNIEnv.DeleteLocalRef (native_trackingProperty);
		JNIEnv.DeleteLocalRef (native_propertyValue);
	}

	/// <summary>
	/// Cached delegate for Java calls to TrackPage, built on first request like the one above.
	/// </summary>
	static Delegate? cb_TrackPage_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetTrackPage_Ljava_lang_String_Handler ()
	{
		if (cb_TrackPage_Ljava_lang_String_ is null)
			cb_TrackPage_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackPage_Ljava_lang_String_);
		return cb_TrackPage_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies the page name into a managed string and forwards it. Nothing is returned, so no
	/// reference is handed back.
	/// </summary>
	static void n_TrackPage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pageName)
	{
		global::Com.Caldeza.Sce.Common.Interfaces.ILogService __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.ILogService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? pageName = global::Android.Runtime.JNIEnv.GetString (native_pageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.TrackPage (pageName);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cached method ID for TrackPage, zero until the first call.
	/// </summary>
	IntPtr id_TrackPage_Ljava_lang_String_;
	public unsafe void TrackPage (string? pageName)
	{
		if (id_TrackPage_Ljava_lang_String_ == IntPtr.Zero)
			id_TrackPage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "TrackPage", "(Ljava/lang/String;)V");
		// Local string reference for the page name, deleted once the call has returned.
		IntPtr native_pageName = JNIEnv.NewString (pageName);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_pageName);
		JNIEnv.CallVoidMethod (Handle, id_TrackPage_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_pageName);
	}

	/// <summary>
	/// Describes the LogService interface type. java_class_ref gets the interface class from it,
	/// which Validate uses for the instance check.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/common/interfaces/LogService", typeof (ILogServiceInvoker));
	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return class_ref;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Global reference to the concrete class of the wrapped object, taken in the constructor and
	/// released in Dispose.
	/// </summary>
	IntPtr class_ref;

	public static new global::Com.Caldeza.Sce.Common.Interfaces.ILogService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.ILogService> (handle, transfer)!;
	}

	/// <summary>
	/// Evaluated inside the base-constructor call, so an object that does not implement LogService
	/// fails with InvalidCastException before it is wrapped.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.common.interfaces.LogService"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Only a non-zero reference is deleted; zeroing it afterwards makes a repeated Dispose
		// harmless.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ILogServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The class comes back as a local reference, so it is made global for use in later calls
		// and the local one is deleted at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

}
