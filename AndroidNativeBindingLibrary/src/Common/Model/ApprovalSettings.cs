/*
 * Wraps a Java object that holds four boolean approval switches, so managed code can build one,
 * read each switch and ask the Java side for a modified instance. Every member goes through the
 * shared _members table, which resolves the Java class once and looks up methods by
 * "name.signature" keys. The constructor starts the Java object, adopts its local reference as
 * this wrapper's handle, then runs the Java constructor. The property reads, the ComponentN
 * methods and Copy call straight into the Java methods without virtual dispatch, and Copy wraps
 * whatever object the Java copy method returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Model;

// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='ApprovalSettings']"
[global::Android.Runtime.Register ("com/caldeza/sce/common/model/ApprovalSettings", DoNotGenerateAcw=true)]
public sealed partial class ApprovalSettings : global::Java.Lang.Object {
	/// <summary>
	/// One lookup table per wrapper type, and every property and method below depends on it; the
	/// class path string must match the Java class exactly or lookups fail on first use.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/model/ApprovalSettings", typeof (ApprovalSettings));

	/// <summary>
	/// Raw JNI class handle taken from the cached peer type, for code that needs the jclass itself.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base class this same table, so inherited Java.Lang.Object calls resolve against
	/// this Java class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType both report this binding's own Java class and managed type,
	/// which the runtime uses when deciding how to reach the Java implementation.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Used when the runtime wraps a Java object that already exists; transfer says whether this
	/// wrapper takes over the given reference or leaves it with the caller.
	/// </summary>
	internal ApprovalSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='ApprovalSettings']/constructor[@name='ApprovalSettings' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
	[global::Android.Runtime.Register (".ctor", "(ZZZZ)V", "")]
	public unsafe ApprovalSettings (bool isCreditLimitApprovalEnabled, bool isExpenseApprovalEnabled, bool isRequestApprovalEnabled, bool isExpenseReportApprovalEnabled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when the wrapper is being made for an existing Java instance, so
		// no second Java object is created.
		if (Handle != IntPtr.Zero)
			return;

		// The four values go in the order of the (ZZZZ)V signature, where each Z is a JNI boolean;
		// swapping two would silently set the wrong switch, e.g. passing the expense flag first
		// makes Java store it as the credit limit flag.
		JniArgumentValue* __args = stackalloc JniArgumentValue [4];
		__args [0] = new JniArgumentValue (isCreditLimitApprovalEnabled);
		__args [1] = new JniArgumentValue (isExpenseApprovalEnabled);
		__args [2] = new JniArgumentValue (isRequestApprovalEnabled);
		__args [3] = new JniArgumentValue (isExpenseReportApprovalEnabled);
		// Start allocates the Java object, SetHandle adopts its local reference so this wrapper
		// owns it, and Finish runs the Java constructor with the same arguments.
		var __r = _members.InstanceMethods.StartCreateInstance ("(ZZZZ)V", GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(ZZZZ)V", this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='ApprovalSettings']/method[@name='isCreditLimitApprovalEnabled' and count(parameter)=0]"
	public unsafe bool IsCreditLimitApprovalEnabled {
		[global::Android.Runtime.Register ("isCreditLimitApprovalEnabled", "()Z", "")]
		get {
			// Nonvirtual call because the class is sealed; null arguments because the Java getter
			// takes none.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCreditLimitApprovalEnabled.()Z", this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='ApprovalSettings']/method[@name='isExpenseApprovalEnabled' and count(parameter)=0]"
	public unsafe bool IsExpenseApprovalEnabled {
		[global::Android.Runtime.Register ("isExpenseApprovalEnabled", "()Z", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isExpenseApprovalEnabled.()Z", this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='ApprovalSettings']/method[@name='isExpenseReportApprovalEnabled' and count(parameter)=0]"
	public unsafe bool IsExpenseReportApprovalEnabled {
		[global::Android.Runtime.Register ("isExpenseReportApprovalEnabled", "()Z", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isExpenseReportApprovalEnabled.()Z", this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='ApprovalSettings']/method[@name='isRequestApprovalEnabled' and count(parameter)=0]"
	public unsafe bool IsRequestApprovalEnabled {
		[global::Android.Runtime.Register ("isRequestApprovalEnabled", "()Z", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isRequestApprovalEnabled.()Z", this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='ApprovalSettings']/method[@name='component1' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component1", "()Z", "")]
	public unsafe bool Component1 ()
	{
		// Returns the boolean that the Java class's component1 yields; which switch that is is
		// settled on the Java side, not here.
		return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component1.()Z", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='ApprovalSettings']/method[@name='component2' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component2", "()Z", "")]
	public unsafe bool Component2 ()
	{
		return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component2.()Z", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='ApprovalSettings']/method[@name='component3' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component3", "()Z", "")]
	public unsafe bool Component3 ()
	{
		return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component3.()Z", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='ApprovalSettings']/method[@name='component4' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component4", "()Z", "")]
	public unsafe bool Component4 ()
	{
		return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component4.()Z", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='ApprovalSettings']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
	[global::Android.Runtime.Register ("copy", "(ZZZZ)Lcom/caldeza/sce/common/model/ApprovalSettings;", "")]
	public unsafe global::Com.Caldeza.Sce.Common.Model.ApprovalSettings? Copy (bool isCreditLimitApprovalEnabled, bool isExpenseApprovalEnabled, bool isRequestApprovalEnabled, bool isExpenseReportApprovalEnabled)
	{
		// Same argument order as the constructor: credit limit, expense, request, expense report.
		JniArgumentValue* __args = stackalloc JniArgumentValue [4];
		__args [0] = new JniArgumentValue (isCreditLimitApprovalEnabled);
		__args [1] = new JniArgumentValue (isExpenseApprovalEnabled);
		__args [2] = new JniArgumentValue (isRequestApprovalEnabled);
		__args [3] = new JniArgumentValue (isExpenseReportApprovalEnabled);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ZZZZ)Lcom/caldeza/sce/common/model/ApprovalSettings;", this, __args);
		// A null Java result gives a null wrapper; otherwise the returned local reference is
		// handed to the wrapper.
		return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.ApprovalSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

}
