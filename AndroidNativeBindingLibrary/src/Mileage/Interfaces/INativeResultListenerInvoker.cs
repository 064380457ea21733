/*
 * Lets managed code deliver a result code and a data string to a Java NativeResultListener, and
 * lets Java deliver them to a managed INativeResultListener. For calls into Java, both strings
 * become temporary Java strings. The void onResultFromNativeView method is then called through a
 * method ID cached on the object's runtime class, and the strings are freed. Calls from Java go
 * through the cached connector delegate, which reads both JNI strings into managed strings and
 * invokes the managed listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Mileage.Interfaces;

/// <summary>
/// Invoker that lets a Java object implementing NativeResultListener be called through the managed
/// INativeResultListener interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/mileage/interfaces/NativeResultListener", DoNotGenerateAcw=true)]
internal class INativeResultListenerInvoker : global::Java.Lang.Object, INativeResultListener {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/mileage/interfaces/NativeResultListener", typeof (INativeResultListenerInvoker));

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
	/// Global reference to the listener's runtime class, created in the constructor and released in
	/// Dispose.
	/// </summary>
	IntPtr class_ref;

	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.mileage.interfaces.NativeResultListener"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public INativeResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onResultFromNativeView_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// The delegate is created on the first request and kept in a static field shared by all
	/// instances.
	/// </summary>
	static Delegate GetOnResultFromNativeView_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_onResultFromNativeView_Ljava_lang_String_Ljava_lang_String_ is null)
			cb_onResultFromNativeView_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResultFromNativeView_Ljava_lang_String_Ljava_lang_String_);
		return cb_onResultFromNativeView_Ljava_lang_String_Ljava_lang_String_;
	}

	static void n_OnResultFromNativeView_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resultCode, IntPtr native_data)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Interfaces.INativeResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetString copies the Java string's contents into a managed string without taking over
		// the caller's reference.
		string resultCode = JNIEnv.GetString (native_resultCode, JniHandleOwnership.DoNotTransfer)!;
		string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
		__this.OnResultFromNativeView (resultCode, data);
	}
#pragma warning restore 0169

	IntPtr id_onResultFromNativeView_Ljava_lang_String_Ljava_lang_String_;
	public unsafe void OnResultFromNativeView (string resultCode, string data)
	{
		// The signature ends in V, so the call goes through CallVoidMethod and returns nothing.
		if (id_onResultFromNativeView_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_onResultFromNativeView_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onResultFromNativeView", "(Ljava/lang/String;Ljava/lang/String;)V");
		IntPtr native_resultCode = JNIEnv.NewString (resultCode);
		IntPtr native_data = JNIEnv.NewString (data);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_resultCode);
		__args [1] = new JValue (native_data);
		JNIEnv.CallVoidMethod (Handle, id_onResultFromNativeView_Ljava_lang_String_Ljava_lang_String_, __args);
		// Both temporary string references are freed after the call returns, because the listener
		// only needs them for the duration of the call.
		JNIEnv.DeleteLocalRef (native_resultCode);
		JNIEnv.DeleteLocalRef (native_data);
	}
}
