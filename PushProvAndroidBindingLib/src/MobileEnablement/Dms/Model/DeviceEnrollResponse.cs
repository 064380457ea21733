/*
 * Wraps a Java DeviceEnrollResponse object so C# code can build one and read its twelve values.
 * The public constructor and Copy both turn managed strings and lists into JNI local references.
 * They pass those references in one fixed twelve-slot order and free them in a finally block. The
 * constructor binds the new Java object to this wrapper, while Copy asks the existing Java object
 * for another one. Every property getter and ComponentN method calls one Java method by name and
 * signature through the shared static _members table. It then converts the returned reference to a
 * C# string or list and takes ownership of that reference.
 */
using Android.Runtime;
using Com.Caldeza.MobileEnablement.Dms.Model;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Caldeza.MobileEnablement.Dms.Model;

/// <summary>
/// A data response class for device enroll response.
/// </summary>
/// <remarks>
/// A data response class for device enroll response.
/// </remarks>
[Register("com/caldeza/mobileEnablement/dms/model/DeviceEnrollResponse", DoNotGenerateAcw=true)]
public sealed partial class DeviceEnrollResponse : Java.Lang.Object, global::Java.IO.ISerializable {
	/// <summary>
	/// Returns the JNI class handle that _members resolved for the registered Java class. The new
	/// modifier hides the inherited member of the same name, so code in this assembly reaches this
	/// class's handle.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this binding's Java class and managed type to the
	/// Java.Lang.Object base. Both read from _members, so they always agree with the registration
	/// string.
	/// </summary>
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
	/// Lets the binding runtime wrap a Java reference that already exists without constructing a
	/// new Java object. transfer says whether the wrapper takes over that reference.
	/// </summary>
	internal DeviceEnrollResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Construct a <c>com.caldeza.mobileEnablement.dms.model.DeviceEnrollResponse</c> instance from
	/// the provided details.
	/// </summary>
	/// <param name="tenancyId">A <c>string</c> value.</param>
	/// <param name="productCode">A <c>string</c> value.</param>
	/// <param name="appId">A <c>string</c> value.</param>
	/// <param name="subjectId">A <c>string</c> value.</param>
	/// <param name="subjectAlias">A <c>string</c> value.</param>
	/// <param name="subjectType">A <c>string</c> value.</param>
	/// <param name="subjectEntity">A <c>string</c> value.</param>
	/// <param name="subjectAuthNames">A list of <c>SubjectAuthName</c> values.</param>
	/// <param name="subjectAuthTokens">A list of <c>SubjectAuthToken</c> values.</param>
	/// <param name="subjectPreferredName">A <c>string</c> value.</param>
	/// <param name="subjectKeys">A list of <c>SubjectKey</c> values.</param>
	/// <param name="clientId">A <c>string</c> value.</param>
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V", "")]
	public unsafe DeviceEnrollResponse (string? tenancyId, string? productCode, string? appId, string? subjectId, string? subjectAlias, string? subjectType, string? subjectEntity, global::System.Collections.Generic.IList<SubjectAuthName>? subjectAuthNames, global::System.Collections.Generic.IList<SubjectAuthToken>? subjectAuthTokens, string? subjectPreferredName, global::System.Collections.Generic.IList<SubjectKey>? subjectKeys, string? clientId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call passes IntPtr.Zero, so Handle is normally still zero here. If a Java peer
		// is already bound, the constructor returns without creating a second Java object.
		if (Handle != IntPtr.Zero)
			return;

		// Each argument becomes a JNI local reference before the try block. All twelve are
		// released in the finally block once the Java call returns or throws.
		IntPtr native_tenancyId = JNIEnv.NewString (tenancyId);
		IntPtr native_productCode = JNIEnv.NewString (productCode);
		IntPtr native_appId = JNIEnv.NewString (appId);
		IntPtr native_subjectId = JNIEnv.NewString (subjectId);
		IntPtr native_subjectAlias = JNIEnv.NewString (subjectAlias);
		IntPtr native_subjectType = JNIEnv.NewString (subjectType);
		IntPtr native_subjectEntity = JNIEnv.NewString (subjectEntity);
		// The three list arguments go through JavaList.ToLocalJniHandle instead of NewString. This
		// gives references of Java List type, which the Ljava/util/List slots of the signature
		// require.
		IntPtr native_subjectAuthNames = JavaList<SubjectAuthName>.ToLocalJniHandle (subjectAuthNames);
		IntPtr native_subjectAuthTokens = JavaList<SubjectAuthToken>.ToLocalJniHandle (subjectAuthTokens);
		IntPtr native_subjectPreferredName = JNIEnv.NewString (subjectPreferredName);
		IntPtr native_subjectKeys = JavaList<SubjectKey>.ToLocalJniHandle (subjectKeys);
		IntPtr native_clientId = JNIEnv.NewString (clientId);
		// JNI constructor signature: seven Strings, two Lists, a String, a List and a String,
		// returning void (V). Its parameter order must match the __args slots below exactly;
		// reordering one without the other would hand Java a value of the wrong kind.
		const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V";
		try {
			// Twelve argument slots on the stack, one per signature parameter. For example, slot 7
			// holds subjectAuthNames, the first Ljava/util/List in the signature. Slot 9 holds
			// subjectPreferredName, the String between the second and third lists.
			JniArgumentValue* __args = stackalloc JniArgumentValue [12];
			__args [0] = new JniArgumentValue (native_tenancyId);
			__args [1] = new JniArgumentValue (native_productCode);
			__args [2] = new JniArgumentValue (native_appId);
			__args [3] = new JniArgumentValue (native_subjectId);
			__args [4] = new JniArgumentValue (native_subjectAlias);
			__args [5] = new JniArgumentValue (native_subjectType);
			__args [6] = new JniArgumentValue (native_subjectEntity);
			__args [7] = new JniArgumentValue (native_subjectAuthNames);
			__args [8] = new JniArgumentValue (native_subjectAuthTokens);
			__args [9] = new JniArgumentValue (native_subjectPreferredName);
			__args [10] = new JniArgumentValue (native_subjectKeys);
			__args [11] = new JniArgumentValue (native_clientId);
			// StartCreateInstance produces the Java object for this.GetType(). SetHandle then
			// binds it to this wrapper and takes over its local reference. Only after that can
			// FinishCreateInstance complete construction against this instance, so these three
			// calls must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Releasing each local reference here keeps the thread's local reference table from
			// filling up when many instances are built in one native frame.
			JNIEnv.DeleteLocalRef (native_tenancyId);
			JNIEnv.DeleteLocalRef (native_productCode);
			JNIEnv.DeleteLocalRef (native_appId);
			JNIEnv.DeleteLocalRef (native_subjectId);
			JNIEnv.DeleteLocalRef (native_subjectAlias);
			JNIEnv.DeleteLocalRef (native_subjectType);
			JNIEnv.DeleteLocalRef (native_subjectEntity);
			JNIEnv.DeleteLocalRef (native_subjectAuthNames);
			JNIEnv.DeleteLocalRef (native_subjectAuthTokens);
			JNIEnv.DeleteLocalRef (native_subjectPreferredName);
			JNIEnv.DeleteLocalRef (native_subjectKeys);
			JNIEnv.DeleteLocalRef (native_clientId);
			// Keeps the three managed list arguments reachable until after the Java call. This
			// stops a list whose handle was passed from being collected while Java may still use
			// it.
			GC.KeepAlive (subjectAuthNames);
			GC.KeepAlive (subjectAuthTokens);
			GC.KeepAlive (subjectKeys);
		}
	}

	/// <summary>
	/// One static table per class, keyed by the JNI class name and this managed type. The
	/// constructor, every getter, every ComponentN method and Copy look up their Java method here
	/// by __id. class_ref, ThresholdClass and JniPeerMembers also read from it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/dms/model/DeviceEnrollResponse", typeof (DeviceEnrollResponse));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Each getter invokes its Java method with no arguments and converts the result with
	/// TransferLocalRef, so the local reference is released after conversion. A null Java string
	/// comes back as a C# null. No field holds the value, so every read crosses into Java.
	/// </summary>
	public unsafe global::System.String? AppId {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='getAppId' and count(parameter)=0]"
		[Register ("getAppId", "()Ljava/lang/String;", "")]
		get {
			// The __id string is the Java method name, a dot and its JNI signature. It is checked
			// only when the call runs, so a typo surfaces as a runtime failure, not a build error.
			const string __id = "getAppId.()Ljava/lang/String;";
			// InvokeNonvirtualObjectMethod calls this class's own Java getter rather than
			// dispatching virtually. The null argument pointer matches the empty parameter list in
			// the signature.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.String? ClientId {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='getClientId' and count(parameter)=0]"
		[Register ("getClientId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getClientId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.String? ProductCode {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='getProductCode' and count(parameter)=0]"
		[Register ("getProductCode", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getProductCode.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.String? SubjectAlias {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='getSubjectAlias' and count(parameter)=0]"
		[Register ("getSubjectAlias", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getSubjectAlias.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Builds the IList through JavaList.FromJniHandle, which takes over the returned local
	/// reference. The element type SubjectAuthName matches the constructor's eighth parameter.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<SubjectAuthName>? SubjectAuthNames {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='getSubjectAuthNames' and count(parameter)=0]"
		[Register ("getSubjectAuthNames", "()Ljava/util/List;", "")]
		get {
			const string __id = "getSubjectAuthNames.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JavaList<SubjectAuthName>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same list conversion as SubjectAuthNames, for the ninth constructor parameter's element type
	/// SubjectAuthToken.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<SubjectAuthToken>? SubjectAuthTokens {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='getSubjectAuthTokens' and count(parameter)=0]"
		[Register ("getSubjectAuthTokens", "()Ljava/util/List;", "")]
		get {
			const string __id = "getSubjectAuthTokens.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JavaList<SubjectAuthToken>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.String? SubjectEntity {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='getSubjectEntity' and count(parameter)=0]"
		[Register ("getSubjectEntity", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getSubjectEntity.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.String? SubjectId {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='getSubjectId' and count(parameter)=0]"
		[Register ("getSubjectId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getSubjectId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same list conversion, for SubjectKey elements, the type of the constructor's eleventh
	/// parameter.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<SubjectKey>? SubjectKeys {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='getSubjectKeys' and count(parameter)=0]"
		[Register ("getSubjectKeys", "()Ljava/util/List;", "")]
		get {
			const string __id = "getSubjectKeys.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JavaList<SubjectKey>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.String? SubjectPreferredName {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='getSubjectPreferredName' and count(parameter)=0]"
		[Register ("getSubjectPreferredName", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getSubjectPreferredName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.String? SubjectType {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='getSubjectType' and count(parameter)=0]"
		[Register ("getSubjectType", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getSubjectType.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.String? TenancyId {
		// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='getTenancyId' and count(parameter)=0]"
		[Register ("getTenancyId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTenancyId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='component1' and count(parameter)=0]"
	[Register ("component1", "()Ljava/lang/String;", "")]
	public unsafe global::System.String? Component1 ()
	{
		// The ComponentN methods appear in text order (1, 10, 11, 12, 2, ...), not numeric order.
		// Each one calls the Java method of that name with no arguments. component1 returns a
		// String, and by position it lines up with the constructor's first parameter, tenancyId.
		// This wrapper returns whatever that Java method yields.
		const string __id = "component1.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='component10' and count(parameter)=0]"
	[Register ("component10", "()Ljava/lang/String;", "")]
	public unsafe global::System.String? Component10 ()
	{
		// component10 returns a String; position 10 in the constructor's parameter order is
		// subjectPreferredName.
		const string __id = "component10.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='component11' and count(parameter)=0]"
	[Register ("component11", "()Ljava/util/List;", "")]
	public unsafe global::System.Collections.Generic.IList<SubjectKey>? Component11 ()
	{
		// component11 returns a List of SubjectKey, the same type as the constructor's eleventh
		// parameter, subjectKeys. It is converted the same way as the SubjectKeys property.
		const string __id = "component11.()Ljava/util/List;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JavaList<SubjectKey>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='component12' and count(parameter)=0]"
	[Register ("component12", "()Ljava/lang/String;", "")]
	public unsafe global::System.String? Component12 ()
	{
		// component12 returns a String; the twelfth constructor parameter is clientId.
		const string __id = "component12.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='component2' and count(parameter)=0]"
	[Register ("component2", "()Ljava/lang/String;", "")]
	public unsafe global::System.String? Component2 ()
	{
		// component2 returns a String; the constructor's second parameter is productCode.
		const string __id = "component2.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='component3' and count(parameter)=0]"
	[Register ("component3", "()Ljava/lang/String;", "")]
	public unsafe global::System.String? Component3 ()
	{
		const string __id = "component3.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='component4' and count(parameter)=0]"
	[Register ("component4", "()Ljava/lang/String;", "")]
	public unsafe global::System.String? Component4 ()
	{
		const string __id = "component4.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='component5' and count(parameter)=0]"
	[Register ("component5", "()Ljava/lang/String;", "")]
	public unsafe global::System.String? Component5 ()
	{
		const string __id = "component5.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='component6' and count(parameter)=0]"
	[Register ("component6", "()Ljava/lang/String;", "")]
	public unsafe global::System.String? Component6 ()
	{
		const string __id = "component6.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='component7' and count(parameter)=0]"
	[Register ("component7", "()Ljava/lang/String;", "")]
	public unsafe global::System.String? Component7 ()
	{
		const string __id = "component7.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='component8' and count(parameter)=0]"
	[Register ("component8", "()Ljava/util/List;", "")]
	public unsafe global::System.Collections.Generic.IList<SubjectAuthName>? Component8 ()
	{
		// component8 returns a List of SubjectAuthName, matching the type and position of the
		// constructor's eighth parameter, subjectAuthNames.
		const string __id = "component8.()Ljava/util/List;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JavaList<SubjectAuthName>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='component9' and count(parameter)=0]"
	[Register ("component9", "()Ljava/util/List;", "")]
	public unsafe global::System.Collections.Generic.IList<SubjectAuthToken>? Component9 ()
	{
		// component9 returns a List of SubjectAuthToken, matching the constructor's ninth
		// parameter, subjectAuthTokens.
		const string __id = "component9.()Ljava/util/List;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JavaList<SubjectAuthToken>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);

	}

	// Metadata.xml XPath method reference: path="/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DeviceEnrollResponse']/method[@name='copy' and count(parameter)=12 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.util.List&lt;com.caldeza.mobileEnablement.dms.model.SubjectAuthName&gt;'] and parameter[9][@type='java.util.List&lt;com.caldeza.mobileEnablement.dms.model.SubjectAuthToken&gt;'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.util.List&lt;com.caldeza.mobileEnablement.dms.model.SubjectKey&gt;'] and parameter[12][@type='java.lang.String']]"
	[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/DeviceEnrollResponse;", "")]
	public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.DeviceEnrollResponse Copy (string tenancyId, string productCode, string appId, string subjectId, string subjectAlias, string subjectType, string subjectEntity, global::System.Collections.Generic.IList<SubjectAuthName>? subjectAuthNames, global::System.Collections.Generic.IList<SubjectAuthToken>? subjectAuthTokens, string subjectPreferredName, global::System.Collections.Generic.IList<SubjectKey>? subjectKeys, string clientId)
	{
		// Converts the twelve values to local references in the same order as the constructor.
		// Unlike the constructor, nothing here touches this wrapper's handle; the result comes
		// from the Java copy method called on this object.
		IntPtr native_tenancyId = JNIEnv.NewString (tenancyId);
		IntPtr native_productCode = JNIEnv.NewString (productCode);
		IntPtr native_appId = JNIEnv.NewString (appId);
		IntPtr native_subjectId = JNIEnv.NewString (subjectId);
		IntPtr native_subjectAlias = JNIEnv.NewString (subjectAlias);
		IntPtr native_subjectType = JNIEnv.NewString (subjectType);
		IntPtr native_subjectEntity = JNIEnv.NewString (subjectEntity);
		IntPtr native_subjectAuthNames = JavaList<SubjectAuthName>.ToLocalJniHandle (subjectAuthNames);
		IntPtr native_subjectAuthTokens = JavaList<SubjectAuthToken>.ToLocalJniHandle (subjectAuthTokens);
		IntPtr native_subjectPreferredName = JNIEnv.NewString (subjectPreferredName);
		IntPtr native_subjectKeys = JavaList<SubjectKey>.ToLocalJniHandle (subjectKeys);
		IntPtr native_clientId = JNIEnv.NewString (clientId);
		// JNI signature for copy: the same twelve parameters as the constructor, but it returns a
		// DeviceEnrollResponse object instead of void.
		const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/DeviceEnrollResponse;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [12];
			__args [0] = new JniArgumentValue (native_tenancyId);
			__args [1] = new JniArgumentValue (native_productCode);
			__args [2] = new JniArgumentValue (native_appId);
			__args [3] = new JniArgumentValue (native_subjectId);
			__args [4] = new JniArgumentValue (native_subjectAlias);
			__args [5] = new JniArgumentValue (native_subjectType);
			__args [6] = new JniArgumentValue (native_subjectEntity);
			__args [7] = new JniArgumentValue (native_subjectAuthNames);
			__args [8] = new JniArgumentValue (native_subjectAuthTokens);
			__args [9] = new JniArgumentValue (native_subjectPreferredName);
			__args [10] = new JniArgumentValue (native_subjectKeys);
			__args [11] = new JniArgumentValue (native_clientId);
			// Calls copy on this object's Java instance with the twelve slots. The Java side
			// decides what the returned object holds.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// GetObject wraps the returned reference as a DeviceEnrollResponse and takes over the
			// local reference. The ! only silences the nullable warning; it performs no runtime
			// check.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.DeviceEnrollResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Every local reference made above is released here even if copy throws. GC.KeepAlive
			// below keeps the three lists reachable up to this point.
			JNIEnv.DeleteLocalRef (native_tenancyId);
			JNIEnv.DeleteLocalRef (native_productCode);
			JNIEnv.DeleteLocalRef (native_appId);
			JNIEnv.DeleteLocalRef (native_subjectId);
			JNIEnv.DeleteLocalRef (native_subjectAlias);
			JNIEnv.DeleteLocalRef (native_subjectType);
			JNIEnv.DeleteLocalRef (native_subjectEntity);
			JNIEnv.DeleteLocalRef (native_subjectAuthNames);
			JNIEnv.DeleteLocalRef (native_subjectAuthTokens);
			JNIEnv.DeleteLocalRef (native_subjectPreferredName);
			JNIEnv.DeleteLocalRef (native_subjectKeys);
			JNIEnv.DeleteLocalRef (native_clientId);
			GC.KeepAlive (subjectAuthNames);
			GC.KeepAlive (subjectAuthTokens);
			GC.KeepAlive (subjectKeys);
		}
	}
}
