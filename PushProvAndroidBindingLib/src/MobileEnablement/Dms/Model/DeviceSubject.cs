/*
 * Wraps a Java DeviceSubject object that holds three strings and a string array. The constructor
 * and Copy turn their arguments into JNI local references in the order subjectId, subjectEntity,
 * subjectAlias, subjectAuthStatus, then call Java. In a finally block they free the string
 * references, copy the Java array's contents back into the caller's string array, and free the
 * array reference. The getters, ComponentN methods and GetSubjectAuthStatus each call one Java
 * method through the shared static _members table. Each one converts the result to a C# string or
 * string array.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Caldeza.MobileEnablement.Dms.Model;

/// <summary>
/// A data response class for subject associated with the device.
/// </summary>
/// <remarks>
/// A data response class for subject associated with the device.
/// </remarks>
[Register("com/caldeza/mobileEnablement/dms/model/DeviceSubject", DoNotGenerateAcw=true)]
public sealed partial class DeviceSubject : Java.Lang.Object {

	/// <summary>
	/// Returns the JNI class handle resolved by _members, hiding the inherited member of the same
	/// name.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// JniPeerMembers, ThresholdClass and ThresholdType all return data from _members. This keeps
	/// the Java.Lang.Object base and this binding in agreement on the Java class and managed type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when wrapping a Java DeviceSubject reference that already exists. transfer says whether
	/// this wrapper takes ownership of that reference.
	/// </summary>
	internal DeviceSubject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Construct a <c>com.caldeza.mobileEnablement.dms.model.DeviceSubject</c> instance from
	/// the provided details.
	/// </summary>
	/// <param name="subjectId">A <c>string</c> value.</param>
	/// <param name="subjectEntity">A <c>string</c> value.</param>
	/// <param name="subjectAlias">A <c>string</c> value.</param>
	/// <param name="subjectAuthStatus">A <c>string[]</c> value.</param>
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
	public unsafe DeviceSubject (string subjectId, string subjectEntity, string subjectAlias, string[]? subjectAuthStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is zero after the base call unless a Java peer is already bound. In that case no
		// new Java object is made.
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_subjectId = JNIEnv.NewString (subjectId);
		IntPtr native_subjectEntity = JNIEnv.NewString (subjectEntity);
		IntPtr native_subjectAlias = JNIEnv.NewString (subjectAlias);
		// The string array becomes a Java String[] through JNIEnv.NewArray, while the three
		// strings become local String references.
		IntPtr native_subjectAuthStatus = JNIEnv.NewArray (subjectAuthStatus);
		// Constructor signature: three Strings, then a String array ([Ljava/lang/String;),
		// returning void. Slot 3 of __args must hold the array.
		const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_subjectId);
			__args [1] = new JniArgumentValue (native_subjectEntity);
			__args [2] = new JniArgumentValue (native_subjectAlias);
			__args [3] = new JniArgumentValue (native_subjectAuthStatus);
			// These three calls must run in order: the Java object is bound to this wrapper by
			// SetHandle before FinishCreateInstance completes construction against it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_subjectId);
			JNIEnv.DeleteLocalRef (native_subjectEntity);
			JNIEnv.DeleteLocalRef (native_subjectAlias);
			// Copy-back runs only when the caller passed an array and a Java array handle exists.
			// It writes the Java array's current elements into subjectAuthStatus, so any change
			// Java made during construction shows up in the caller's array. The local reference is
			// freed afterwards. With a null array nothing is copied or freed here.
			if (subjectAuthStatus != null) {
				if (native_subjectAuthStatus != IntPtr.Zero) {
					JNIEnv.CopyArray (native_subjectAuthStatus, subjectAuthStatus);
					JNIEnv.DeleteLocalRef (native_subjectAuthStatus);
				}
			}
			GC.KeepAlive (subjectAuthStatus);
		}
	}

	/// <summary>
	/// Static method table for this class, keyed by the JNI class name. Every __id lookup in this
	/// class goes through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/dms/model/DeviceSubject", typeof (DeviceSubject));

	/// <summary>
	/// Each getter calls its Java method without arguments and converts the returned String,
	/// releasing the local reference. A null Java string becomes a C# null.
	/// </summary>
	public unsafe global::System.String? SubjectAlias {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceSubject']/method[@name='getSubjectAlias' and count(parameter)=0]"
		[Register ("getSubjectAlias", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getSubjectAlias.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.String? SubjectEntity {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceSubject']/method[@name='getSubjectEntity' and count(parameter)=0]"
		[Register ("getSubjectEntity", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getSubjectEntity.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.String? SubjectId {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceSubject']/method[@name='getSubjectId' and count(parameter)=0]"
		[Register ("getSubjectId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getSubjectId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceSubject']/method[@name='component1' and count(parameter)=0]"
	[Register ("component1", "()Ljava/lang/String;", "")]
	public unsafe global::System.String? Component1 ()
	{
		const string __id = "component1.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceSubject']/method[@name='component2' and count(parameter)=0]"
	[Register ("component2", "()Ljava/lang/String;", "")]
	public unsafe global::System.String? Component2 ()
	{
		const string __id = "component2.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceSubject']/method[@name='component3' and count(parameter)=0]"
	[Register ("component3", "()Ljava/lang/String;", "")]
	public unsafe global::System.String? Component3 ()
	{
		const string __id = "component3.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceSubject']/method[@name='component4' and count(parameter)=0]"
	[Register ("component4", "()[Ljava/lang/String;", "")]
	public unsafe string? []? Component4 ()
	{
		// Reads a Java String[] and converts it with JNIEnv.GetArray into a managed array of
		// typeof(string). The nullable cast lets a null result through. Its type and position
		// match the constructor's fourth parameter, subjectAuthStatus.
		const string __id = "component4.()[Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceSubject']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String[]']]"
	[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/DeviceSubject;", "")]
	public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.DeviceSubject? Copy (string subjectId, string subjectEntity, string subjectAlias, string[]? subjectAuthStatus)
	{
		// Uses the same conversions and slot order as the constructor. Here the call goes to copy
		// on the existing Java object, and none of the handle-binding steps run.
		IntPtr native_subjectId = JNIEnv.NewString (subjectId);
		IntPtr native_subjectEntity = JNIEnv.NewString (subjectEntity);
		IntPtr native_subjectAlias = JNIEnv.NewString (subjectAlias);
		IntPtr native_subjectAuthStatus = JNIEnv.NewArray (subjectAuthStatus);
		const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/DeviceSubject;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_subjectId);
			__args [1] = new JniArgumentValue (native_subjectEntity);
			__args [2] = new JniArgumentValue (native_subjectAlias);
			__args [3] = new JniArgumentValue (native_subjectAuthStatus);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// GetObject wraps the returned reference as a DeviceSubject and takes over the local
			// reference. Unlike DeviceEnrollResponse.Copy, the result is typed nullable, so
			// callers must handle null.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.DeviceSubject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_subjectId);
			JNIEnv.DeleteLocalRef (native_subjectEntity);
			JNIEnv.DeleteLocalRef (native_subjectAlias);
			// Same copy-back as the constructor. After copy returns or throws, the Java array's
			// elements are written into the caller's array before its reference is freed.
			if (subjectAuthStatus != null) {
				if (native_subjectAuthStatus != IntPtr.Zero) {
					JNIEnv.CopyArray (native_subjectAuthStatus, subjectAuthStatus);
					JNIEnv.DeleteLocalRef (native_subjectAuthStatus);
				}
			}
			GC.KeepAlive (subjectAuthStatus);
		}
	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceSubject']/method[@name='getSubjectAuthStatus' and count(parameter)=0]"
	[Register ("getSubjectAuthStatus", "()[Ljava/lang/String;", "")]
	public unsafe string? []? GetSubjectAuthStatus ()
	{
		// Another reader of the subjectAuthStatus array. It calls getSubjectAuthStatus instead of
		// component4, and both convert the Java String[] the same way.
		const string __id = "getSubjectAuthStatus.()[Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
	}
}
