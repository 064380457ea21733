/*
 * Wraps an existing Java class so .NET code can create, read, change and copy an approval policy
 * alert object that lives in the Java runtime. Every member goes through the shared static
 * `_members` table, which looks up each Java constructor or method by a name plus JNI type
 * descriptor and calls it on this object's Java handle. The two public constructors build the Java
 * object first and then attach its handle. Properties, `ComponentN` methods and `Copy` only
 * forward calls: strings are converted to Java strings on the way in and back to .NET strings on
 * the way out, with each temporary local reference released afterwards.
 */
namespace Com.Caldeza.Sce.Approvals.Shared.Model;

/// <summary>
/// Binds this type to the named Java class and turns off the Java callable wrapper, because the
/// Java class already exists under this name.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert", DoNotGenerateAcw=true)]
public sealed class ApprovalPolicyAlert : global::Java.Lang.Object {
	/// <summary>
	/// Raw JNI handle of the Java class, taken from the same cached peer type that `ThresholdClass`
	/// returns.
	/// </summary>
	internal static nint class_ref {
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
	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java reference that already exists without creating a new Java object; `transfer`
	/// says whether this peer takes over that reference or leaves it with the caller.
	/// </summary>
	internal ApprovalPolicyAlert (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Creates an empty Java object through its no-argument constructor, whose JNI descriptor `()V`
	/// means no parameters and a void return.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe ApprovalPolicyAlert () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// When a handle is already attached, the Java side has already made this peer, so
		// returning here stops a second Java object from being built.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		const string __id = "()V";
		
		// Allocates the Java instance for the runtime type of `this`, then the handle is attached
		// with `TransferLocalRef`, so this peer owns the returned local reference from that point
		// on.
		global::Java.Interop.JniObjectReference native__ = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (native__.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

		// Completes construction after the handle is attached, so the object holds its handle
		// before the Java constructor finishes.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Builds a fully filled Java object in one call. The parameter order must match the descriptor
	/// exactly: String, String, int, String, double, double, String, int.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;DDLjava/lang/String;I)V", "")]
	public unsafe ApprovalPolicyAlert (string? transactionRef, string? workflowRule, int workflowRuleAmountRule, string? workflowRuleDescription, double workflowRuleAmount1, double workflowRuleAmount2, string? workflowSubject, int approvalId) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		// Each string becomes a JNI local reference before the call. All four are created up front
		// so the `finally` block can release every one of them.
		global::System.IntPtr native_transactionRef = global::Android.Runtime.JNIEnv.NewString (transactionRef);
		global::System.IntPtr native_workflowRule = global::Android.Runtime.JNIEnv.NewString (workflowRule);
		global::System.IntPtr native_workflowRuleDescription = global::Android.Runtime.JNIEnv.NewString (workflowRuleDescription);
		global::System.IntPtr native_workflowSubject = global::Android.Runtime.JNIEnv.NewString (workflowSubject);
		// Descriptor letters map to slots: `I` is int, `D` is double, and `Ljava/lang/String;` is
		// a string, so slot 2 is `workflowRuleAmountRule` and slots 4 and 5 are the two amounts.
		const string __id = "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;DDLjava/lang/String;I)V";
		try {
			// Eight argument slots on the stack, one for each descriptor entry. A missing or
			// reordered slot would pass values of the wrong JNI type to the Java constructor.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_transactionRef);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_workflowRule);
			// Primitive values go in directly. Only the four strings need conversion to
			// references.
			__args [2] = new global::Java.Interop.JniArgumentValue (workflowRuleAmountRule);
			__args [3] = new global::Java.Interop.JniArgumentValue (native_workflowRuleDescription);
			__args [4] = new global::Java.Interop.JniArgumentValue (workflowRuleAmount1);
			__args [5] = new global::Java.Interop.JniArgumentValue (workflowRuleAmount2);
			__args [6] = new global::Java.Interop.JniArgumentValue (native_workflowSubject);
			__args [7] = new global::Java.Interop.JniArgumentValue (approvalId);
			global::Java.Interop.JniObjectReference native__ = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (native__.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Runs even when the Java constructor throws, so the four local string references
			// never pile up in the limited JNI local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowRule);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowRuleDescription);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowSubject);
		}
	}

	/// <summary>
	/// Shared per-class cache of Java class and method lookups, keyed by strings such as
	/// `"getApprovalId.()I"`. Every constructor and member in this type depends on it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert", typeof (ApprovalPolicyAlert));

	/// <summary>
	/// Maps directly to the Java getter and setter. Each access crosses into the Java runtime, and
	/// no value is cached on the .NET side.
	/// </summary>
	public unsafe int ApprovalId {
		[global::Android.Runtime.Register ("getApprovalId", "()I", "")]
		get {
			// The key is the Java method name, a dot, then its descriptor. A typo in either part
			// breaks the lookup only when the member is first called.
			const string __id = "getApprovalId.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
		[global::Android.Runtime.Register ("setApprovalId", "(I)V", "")]
		set {
			const string __id = "setApprovalId.(I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// String property backed by Java get and set calls. The setter converts the value to a Java
	/// string, and the getter converts the Java result back to a .NET string.
	/// </summary>
	public unsafe string? TransactionRef {
		[global::Android.Runtime.Register ("getTransactionRef", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTransactionRef.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// `TransferLocalRef` lets the conversion release the local reference once the .NET
			// string has been built, so the getter needs no `finally` block.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setTransactionRef", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setTransactionRef.(Ljava/lang/String;)V";
			// Creates a temporary Java string that belongs to this setter and is released in
			// `finally` once the call returns or throws.
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	public unsafe string? WorkflowRule {
		[global::Android.Runtime.Register ("getWorkflowRule", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getWorkflowRule.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setWorkflowRule", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setWorkflowRule.(Ljava/lang/String;)V";
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Double values pass straight through as JNI `D` arguments, with no conversion and nothing to
	/// release.
	/// </summary>
	public unsafe double WorkflowRuleAmount1 {
		[global::Android.Runtime.Register ("getWorkflowRuleAmount1", "()D", "")]
		get {
			const string __id = "getWorkflowRuleAmount1.()D";
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setWorkflowRuleAmount1", "(D)V", "")]
		set {
			const string __id = "setWorkflowRuleAmount1.(D)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	public unsafe double WorkflowRuleAmount2 {
		[global::Android.Runtime.Register ("getWorkflowRuleAmount2", "()D", "")]
		get {
			const string __id = "getWorkflowRuleAmount2.()D";
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setWorkflowRuleAmount2", "(D)V", "")]
		set {
			const string __id = "setWorkflowRuleAmount2.(D)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Int property stored in the Java field that fills descriptor slot 2 of the constructor and of
	/// `Copy`.
	/// </summary>
	public unsafe int WorkflowRuleAmountRule {
		[global::Android.Runtime.Register ("getWorkflowRuleAmountRule", "()I", "")]
		get {
			const string __id = "getWorkflowRuleAmountRule.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
		[global::Android.Runtime.Register ("setWorkflowRuleAmountRule", "(I)V", "")]
		set {
			const string __id = "setWorkflowRuleAmountRule.(I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Same string round-trip as `TransactionRef`, aimed at the description getter and setter.
	/// </summary>
	public unsafe string? WorkflowRuleDescription {
		[global::Android.Runtime.Register ("getWorkflowRuleDescription", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getWorkflowRuleDescription.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setWorkflowRuleDescription", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setWorkflowRuleDescription.(Ljava/lang/String;)V";
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Same string round-trip as `TransactionRef`, aimed at the subject getter and setter.
	/// </summary>
	public unsafe string? WorkflowSubject {
		[global::Android.Runtime.Register ("getWorkflowSubject", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getWorkflowSubject.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setWorkflowSubject", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setWorkflowSubject.(Ljava/lang/String;)V";
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Calls the Java `component1` method. Its return type (String) matches the first constructor
	/// parameter.
	/// </summary>
	[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
	public unsafe string? Component1 ()
	{
		const string __id = "component1.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
	public unsafe string? Component2 ()
	{
		const string __id = "component2.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Returns int, matching the third constructor parameter, `workflowRuleAmountRule`. The types
	/// of `Component1` to `Component8` follow the constructor's parameter order.
	/// </summary>
	[global::Android.Runtime.Register ("component3", "()I", "")]
	public unsafe int Component3 ()
	{
		const string __id = "component3.()I";
		return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
	}

	[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
	public unsafe string? Component4 ()
	{
		const string __id = "component4.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// `Component5` and `Component6` return doubles, lining up with constructor slots 4 and 5.
	/// </summary>
	[global::Android.Runtime.Register ("component5", "()D", "")]
	public unsafe double Component5 ()
	{
		const string __id = "component5.()D";
		return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
	}

	[global::Android.Runtime.Register ("component6", "()D", "")]
	public unsafe double Component6 ()
	{
		const string __id = "component6.()D";
		return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
	}

	[global::Android.Runtime.Register ("component7", "()Ljava/lang/String;", "")]
	public unsafe string? Component7 ()
	{
		const string __id = "component7.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("component8", "()I", "")]
	public unsafe int Component8 ()
	{
		const string __id = "component8.()I";
		return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
	}

	/// <summary>
	/// Calls the Java `copy` method with all eight values and returns the Java object it produces,
	/// wrapped as an `ApprovalPolicyAlert` peer.
	/// </summary>
	[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;DDLjava/lang/String;I)Lcom/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert;", "")]
	public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert Copy (string? transactionRef, string? workflowRule, int workflowRuleAmountRule, string? workflowRuleDescription, double workflowRuleAmount1, double workflowRuleAmount2, string? workflowSubject, int approvalId)
	{
		const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;DDLjava/lang/String;I)Lcom/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert;";
		global::System.IntPtr native_transactionRef = global::Android.Runtime.JNIEnv.NewString (transactionRef);
		global::System.IntPtr native_workflowRule = global::Android.Runtime.JNIEnv.NewString (workflowRule);
		global::System.IntPtr native_workflowRuleDescription = global::Android.Runtime.JNIEnv.NewString (workflowRuleDescription);
		global::System.IntPtr native_workflowSubject = global::Android.Runtime.JNIEnv.NewString (workflowSubject);
		try {
			// Same eight-slot layout as the full constructor, so slot order must again follow the
			// descriptor string.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_transactionRef);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_workflowRule);
			__args [2] = new global::Java.Interop.JniArgumentValue (workflowRuleAmountRule);
			__args [3] = new global::Java.Interop.JniArgumentValue (native_workflowRuleDescription);
			__args [4] = new global::Java.Interop.JniArgumentValue (workflowRuleAmount1);
			__args [5] = new global::Java.Interop.JniArgumentValue (workflowRuleAmount2);
			__args [6] = new global::Java.Interop.JniArgumentValue (native_workflowSubject);
			__args [7] = new global::Java.Interop.JniArgumentValue (approvalId);
			// Object result comes back as a local reference, which is handed to `GetObject` rather
			// than read directly.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// `GetObject` wraps the returned reference and, through `TransferLocalRef`, takes
			// ownership of it. The `!` tells the compiler to treat the result as non-null.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Frees the four argument strings after the call, on success or on an exception. The
			// returned object's reference is not released here, because the wrapper now owns it.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowRule);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowRuleDescription);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowSubject);
		}
	}
}
