/*
 * Wraps three Java model classes for use from C#, each as a sealed managed peer of a Java object.
 * The three are a reset request holding two ints and a string, a details record holding one
 * details object plus five typed lists, and a response pairing a success flag with such a details
 * record. Every constructor and Copy call puts its arguments into a stack-allocated
 * JniArgumentValue array in the exact order of the JNI signature, calls into Java, and then takes
 * ownership of the returned local reference. Each getter and ComponentN accessor calls the
 * matching Java method nonvirtually through its class's static _members table, which looks methods
 * up by "name.signature" strings. Temporary Java references made for strings and lists are deleted
 * in finally blocks, and managed arguments are kept alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Caldeza.Sce.Approvals.Shared.Model;

/// <summary>
/// DoNotGenerateAcw tells the build not to emit a Java callable wrapper, because the Java class
/// named in Register already exists and this type only mirrors it.
/// </summary>
[Register("com/caldeza/sce/approvals/shared/model/ResetTransactionApprovalRuleRequest", DoNotGenerateAcw = true)]
public sealed class ResetTransactionApprovalRuleRequest : Java.Lang.Object
{
    /// <summary>
    /// The runtime uses this constructor when a Java reference reaches managed code, for example
    /// from Copy. The transfer value says whether the wrapper takes over the incoming reference or
    /// leaves it alone.
    /// </summary>
    internal ResetTransactionApprovalRuleRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Register ties this constructor to the Java constructor taking (int, int, String). The base
    /// call starts with no handle, so the body can create the Java object itself.
    /// </summary>
    [Register(".ctor", "(IILjava/lang/String;)V", "")]
    public unsafe ResetTransactionApprovalRuleRequest(int workflowRule, int approvalId, string transactionRef) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero Handle here means a Java peer is already attached. Creating a second Java
        // instance would leave one of them unused, so the constructor returns without calling
        // Java.
        if (Handle != IntPtr.Zero)
            return;

        // Makes a JNI local reference to a Java copy of the managed string. The finally block
        // releases it whether or not construction throws, so local reference slots are not leaked.
        IntPtr native_transactionRef = JNIEnv.NewString(transactionRef);
        try {
            // Slot order must match (IILjava/lang/String;)V exactly: slot 0 is workflowRule, slot
            // 1 is approvalId and slot 2 is the string. Slots 0 and 1 are both int, so swapping
            // them would still compile and run, but each value would reach Java as the other
            // argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue(workflowRule);
            __args [1] = new JniArgumentValue(approvalId);
            __args [2] = new JniArgumentValue(native_transactionRef);
            // StartCreateInstance returns a local reference to the new Java object for the type
            // from GetType(). Because the class is sealed, that is always this binding's own Java
            // class.
            var __r = _members.InstanceMethods.StartCreateInstance("(IILjava/lang/String;)V", GetType(), __args);
            // SetHandle must run before FinishCreateInstance, which is passed this and relies on
            // its handle. TransferLocalRef hands the local reference to the wrapper, so it is not
            // deleted separately.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Takes the same signature string and argument array as StartCreateInstance; the two
            // calls must stay identical.
            _members.InstanceMethods.FinishCreateInstance("(IILjava/lang/String;)V", this, __args);
        } finally {
            // Only the string reference made above is released here. The int slots hold plain
            // values and need no cleanup.
            JNIEnv.DeleteLocalRef(native_transactionRef);
        }
    }
    /// <summary>
    /// The value is not cached on the managed side, so every read of this property makes a new JNI
    /// call.
    /// </summary>
    public unsafe int ApprovalId {
        [Register("getApprovalId", "()I", "")] get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getApprovalId.()I", this, null);
    }

    /// <summary>
    /// JNIEnv.GetString converts the returned local reference into a managed string. With
    /// TransferLocalRef, it also releases that reference after the conversion.
    /// </summary>
    public unsafe string TransactionRef {
        [Register("getTransactionRef", "()Ljava/lang/String;", "")] get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTransactionRef.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// The id "getWorkflowRule.()I" is the method name followed by its JNI signature. _members
    /// resolves the Java method from it, so a typo only fails at run time.
    /// </summary>
    public unsafe int WorkflowRule {
        [Register("getWorkflowRule", "()I", "")] get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getWorkflowRule.()I", this, null);
    }

    /// <summary>
    /// Raw jclass handle held by _members, for other code in this assembly. It is the same value
    /// that ThresholdClass returns.
    /// </summary>
    internal static IntPtr class_ref {
        get => _members.JniPeerType.PeerReference.Handle;
    }

    /// <summary>
    /// By signature, Component1 and Component2 return int and Component3 returns a string. These
    /// match, in order, the types of the constructor's three parameters.
    /// </summary>
    [Register("component1", "()I", "")]
    public unsafe int Component1()
    {
        return _members.InstanceMethods.InvokeNonvirtualInt32Method("component1.()I", this, null);
    }

    [Register("component2", "()I", "")]
    public unsafe int Component2()
    {
        return _members.InstanceMethods.InvokeNonvirtualInt32Method("component2.()I", this, null);
    }

    /// <summary>
    /// Converts and releases the returned string reference in the same way as the TransactionRef
    /// getter.
    /// </summary>
    [Register("component3", "()Ljava/lang/String;", "")]
    public unsafe string Component3()
    {
        return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Calls the Java copy method on this instance. All three values must be supplied, because no
    /// defaults exist on the managed side.
    /// </summary>
    [Register("copy", "(IILjava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/ResetTransactionApprovalRuleRequest;", "")]
    public unsafe ResetTransactionApprovalRuleRequest Copy(int workflowRule, int approvalId, string transactionRef)
    {
        IntPtr native_transactionRef = JNIEnv.NewString(transactionRef);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue(workflowRule);
            __args [1] = new JniArgumentValue(approvalId);
            __args [2] = new JniArgumentValue(native_transactionRef);
            // Argument marshalling is the same as in the constructor, including the int order. The
            // new object comes back from a method call instead of StartCreateInstance.
            var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(IILjava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/ResetTransactionApprovalRuleRequest;", this, __args);
            // GetObject maps the returned local reference to a managed wrapper and takes ownership
            // of it. The trailing ! only silences the nullable warning and adds no null check.
            return GetObject<ResetTransactionApprovalRuleRequest>(__r.Handle, JniHandleOwnership.TransferLocalRef)!;
        } finally {
            JNIEnv.DeleteLocalRef(native_transactionRef);
        }
    }

    /// <summary>
    /// One member table is shared by all instances. Its JNI class name must match the Register
    /// attribute on the class, because it is used to find the Java class and resolve every method
    /// id in this type.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/approvals/shared/model/ResetTransactionApprovalRuleRequest", typeof(ResetTransactionApprovalRuleRequest));

    /// <summary>
    /// Hidden from the debugger and from editor completion. The runtime reads this property to
    /// reach the type's member table.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get => _members;
    }

    /// <summary>
    /// Tells the runtime which Java class this binding stops at. The runtime uses it to decide
    /// whether calls can go straight to this class's methods.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get => _members.JniPeerType.PeerReference.Handle;
    }

    /// <summary>
    /// Managed type that pairs with ThresholdClass, taken from the same _members table.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get => _members.ManagedPeerType;
    }
}

/// <summary>
/// Every list property converts between IList and java.util.List on each get and set, so the values
/// are read from or written to the Java object every time.
/// </summary>
[Register("com/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails", DoNotGenerateAcw = true)]
public sealed class SpendRequestApprovalDetails : Java.Lang.Object
{
    /// <summary>
    /// Wrapping constructor for references returned from Java, such as Copy results or the
    /// DetailsResponse getter of the response class.
    /// </summary>
    internal SpendRequestApprovalDetails(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// The JNI signature lists details first, then five lists. All five lists erase to
    /// java.util.List, so the signature cannot tell them apart, and only slot position keeps them
    /// in the right order.
    /// </summary>
    [Register(".ctor", "(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "")]
    public unsafe SpendRequestApprovalDetails(ApprovalsDetails details, IList<LinkedImage> linkedImages, IList<LinesGroupedBySpendWizard> codingLines, IList<ApprovalPolicyAlert> policyAlerts, IList<CommunicationHistory> communicationHistory, IList<ApprovalRule> approvalRules) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // Same early return as the other constructors: a handle that is already set means a Java
        // peer exists.
        if (Handle != IntPtr.Zero)
            return;

        // Each IList becomes a Java list local reference before the try block. The finally block
        // deletes each of the five.
        IntPtr native_linkedImages = JavaList<LinkedImage>.ToLocalJniHandle(linkedImages);
        IntPtr native_codingLines = JavaList<LinesGroupedBySpendWizard>.ToLocalJniHandle(codingLines);
        IntPtr native_policyAlerts = JavaList<ApprovalPolicyAlert>.ToLocalJniHandle(policyAlerts);
        IntPtr native_communicationHistory = JavaList<CommunicationHistory>.ToLocalJniHandle(communicationHistory);
        IntPtr native_approvalRules = JavaList<ApprovalRule>.ToLocalJniHandle(approvalRules);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [6];
            // details is already a Java object, so its existing handle is passed directly and no
            // new reference is made. A null details becomes IntPtr.Zero, which Java receives as
            // null.
            __args [0] = new JniArgumentValue(details is null ? IntPtr.Zero : ((global::Java.Lang.Object)details).Handle);
            __args [1] = new JniArgumentValue(native_linkedImages);
            __args [2] = new JniArgumentValue(native_codingLines);
            __args [3] = new JniArgumentValue(native_policyAlerts);
            __args [4] = new JniArgumentValue(native_communicationHistory);
            __args [5] = new JniArgumentValue(native_approvalRules);
            // Creation follows the same Start, SetHandle, Finish order as the reset request
            // constructor.
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", this, __args);
        } finally {
            // Local references are only needed for the duration of the call. Deleting them stops
            // the local reference table from filling up when many objects are built in one native
            // frame.
            JNIEnv.DeleteLocalRef(native_linkedImages);
            JNIEnv.DeleteLocalRef(native_codingLines);
            JNIEnv.DeleteLocalRef(native_policyAlerts);
            JNIEnv.DeleteLocalRef(native_communicationHistory);
            JNIEnv.DeleteLocalRef(native_approvalRules);
            // KeepAlive stops the collector from finalizing the managed arguments before the JNI
            // call has used their handles. Finalizing them would free the Java references those
            // handles point to.
            GC.KeepAlive(details);
            GC.KeepAlive(linkedImages);
            GC.KeepAlive(codingLines);
            GC.KeepAlive(policyAlerts);
            GC.KeepAlive(communicationHistory);
            GC.KeepAlive(approvalRules);
        }
    }
    /// <summary>
    /// Calls the Java accessors by name. The getter wraps the returned java.util.List so it can be
    /// used as an IList.
    /// </summary>
    public unsafe IList<ApprovalRule> ApprovalRules {
        [Register("getApprovalRules", "()Ljava/util/List;", "")]
        get {
            const string __id = "getApprovalRules.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // FromJniHandle wraps the returned reference as an IList of ApprovalRule and takes
            // ownership of the local reference.
            return JavaList<ApprovalRule>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("setApprovalRules", "(Ljava/util/List;)V", "")]
        set {
            const string __id = "setApprovalRules.(Ljava/util/List;)V";
            // Converts value to a temporary Java list reference and passes it to setApprovalRules.
            // The reference is then deleted, and value is kept alive until the call returns.
            IntPtr native_value = JavaList<ApprovalRule>.ToLocalJniHandle(value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_value);
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Same get and set pattern as ApprovalRules, here for the LinesGroupedBySpendWizard list that
    /// the constructor takes third.
    /// </summary>
    public unsafe IList<LinesGroupedBySpendWizard> CodingLines {
        [Register("getCodingLines", "()Ljava/util/List;", "")]
        get {
            const string __id = "getCodingLines.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JavaList<LinesGroupedBySpendWizard>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("setCodingLines", "(Ljava/util/List;)V", "")]
        set {
            const string __id = "setCodingLines.(Ljava/util/List;)V";
            IntPtr native_value = JavaList<LinesGroupedBySpendWizard>.ToLocalJniHandle(value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_value);
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Same pattern, for the fifth constructor value. In the type argument, the name
    /// CommunicationHistory refers to the element type, not to this property.
    /// </summary>
    public unsafe IList<CommunicationHistory> CommunicationHistory {
        [Register("getCommunicationHistory", "()Ljava/util/List;", "")]
        get {
            const string __id = "getCommunicationHistory.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JavaList<CommunicationHistory>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("setCommunicationHistory", "(Ljava/util/List;)V", "")]
        set {
            const string __id = "setCommunicationHistory.(Ljava/util/List;)V";
            IntPtr native_value = JavaList<CommunicationHistory>.ToLocalJniHandle(value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_value);
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Unlike the list properties, Details passes a single Java object, so no temporary conversion
    /// is needed.
    /// </summary>
    public unsafe ApprovalsDetails Details {
        [Register("getDetails", "()Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;", "")]
        get {
            const string __id = "getDetails.()Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // Returns the managed wrapper for the returned ApprovalsDetails reference. The ! only
            // silences the nullable warning.
            return GetObject<ApprovalsDetails>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        [Register("setDetails", "(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;)V", "")]
        set {
            const string __id = "setDetails.(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;)V";
            // This setter makes no local reference, so the finally block only keeps value alive. A
            // null value reaches Java as a null reference.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(value is null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            } finally {
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Same pattern as ApprovalRules, for the list the constructor takes second.
    /// </summary>
    public unsafe IList<LinkedImage> LinkedImages {
        [Register("getLinkedImages", "()Ljava/util/List;", "")]
        get {
            const string __id = "getLinkedImages.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JavaList<LinkedImage>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("setLinkedImages", "(Ljava/util/List;)V", "")]
        set {
            const string __id = "setLinkedImages.(Ljava/util/List;)V";
            IntPtr native_value = JavaList<LinkedImage>.ToLocalJniHandle(value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_value);
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Same pattern as ApprovalRules, for the ApprovalPolicyAlert list the constructor takes
    /// fourth.
    /// </summary>
    public unsafe IList<ApprovalPolicyAlert> PolicyAlerts {
        [Register("getPolicyAlerts", "()Ljava/util/List;", "")]
        get {
            const string __id = "getPolicyAlerts.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JavaList<ApprovalPolicyAlert>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("setPolicyAlerts", "(Ljava/util/List;)V", "")]
        set {
            const string __id = "setPolicyAlerts.(Ljava/util/List;)V";
            IntPtr native_value = JavaList<ApprovalPolicyAlert>.ToLocalJniHandle(value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_value);
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Same jclass handle as ThresholdClass, for use inside this assembly.
    /// </summary>
    internal static IntPtr class_ref {
        get => _members.JniPeerType.PeerReference.Handle;
    }

    /// <summary>
    /// Component1 to Component6 return the same types as the six constructor parameters, in the
    /// same order. Each call converts its result again.
    /// </summary>
    [Register("component1", "()Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;", "")]
    public unsafe ApprovalsDetails Component1()
    {
        return GetObject<ApprovalsDetails>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    [Register("component2", "()Ljava/util/List;", "")]
    public unsafe IList<LinkedImage> Component2()
    {
        return JavaList<LinkedImage>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component3", "()Ljava/util/List;", "")]
    public unsafe IList<LinesGroupedBySpendWizard> Component3()
    {
        return JavaList<LinesGroupedBySpendWizard>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component4", "()Ljava/util/List;", "")]
    public unsafe IList<ApprovalPolicyAlert> Component4()
    {
        return JavaList<ApprovalPolicyAlert>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component4.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component5", "()Ljava/util/List;", "")]
    public unsafe IList<CommunicationHistory> Component5()
    {
        return JavaList<CommunicationHistory>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component5.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component6", "()Ljava/util/List;", "")]
    public unsafe IList<ApprovalRule> Component6()
    {
        return JavaList<ApprovalRule>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component6.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }
    /// <summary>
    /// Marshals its six arguments exactly like the constructor. It then calls the Java copy method
    /// on this instance and wraps the object that copy returns.
    /// </summary>
    [Register("copy", "(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails;", "")]
    public unsafe SpendRequestApprovalDetails Copy(ApprovalsDetails details, IList<LinkedImage> linkedImages, IList<LinesGroupedBySpendWizard> codingLines, IList<ApprovalPolicyAlert> policyAlerts, IList<CommunicationHistory> communicationHistory, IList<ApprovalRule> approvalRules)
    {
        IntPtr native_linkedImages = JavaList<LinkedImage>.ToLocalJniHandle(linkedImages);
        IntPtr native_codingLines = JavaList<LinesGroupedBySpendWizard>.ToLocalJniHandle(codingLines);
        IntPtr native_policyAlerts = JavaList<ApprovalPolicyAlert>.ToLocalJniHandle(policyAlerts);
        IntPtr native_communicationHistory = JavaList<CommunicationHistory>.ToLocalJniHandle(communicationHistory);
        IntPtr native_approvalRules = JavaList<ApprovalRule>.ToLocalJniHandle(approvalRules);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [6];
            __args [0] = new JniArgumentValue(details is null ? IntPtr.Zero : ((global::Java.Lang.Object)details).Handle);
            __args [1] = new JniArgumentValue(native_linkedImages);
            __args [2] = new JniArgumentValue(native_codingLines);
            __args [3] = new JniArgumentValue(native_policyAlerts);
            __args [4] = new JniArgumentValue(native_communicationHistory);
            __args [5] = new JniArgumentValue(native_approvalRules);
            // The method id must repeat the full JNI signature, including the return type, or the
            // lookup fails at run time.
            var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails;", this, __args);
            return GetObject<SpendRequestApprovalDetails>(__r.Handle, JniHandleOwnership.TransferLocalRef)!;
        } finally {
            JNIEnv.DeleteLocalRef(native_linkedImages);
            JNIEnv.DeleteLocalRef(native_codingLines);
            JNIEnv.DeleteLocalRef(native_policyAlerts);
            JNIEnv.DeleteLocalRef(native_communicationHistory);
            JNIEnv.DeleteLocalRef(native_approvalRules);
            GC.KeepAlive(details);
            GC.KeepAlive(linkedImages);
            GC.KeepAlive(codingLines);
            GC.KeepAlive(policyAlerts);
            GC.KeepAlive(communicationHistory);
            GC.KeepAlive(approvalRules);
        }
    }

    /// <summary>
    /// Member table for this class. Its name must match the Register attribute on
    /// SpendRequestApprovalDetails.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails", typeof(SpendRequestApprovalDetails));

    /// <summary>
    /// Hidden from tools; the runtime reads it to reach the member table.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get => _members;
    }

    /// <summary>
    /// The Java class this binding stops at, taken from the same table.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get => _members.JniPeerType.PeerReference.Handle;
    }

    /// <summary>
    /// Managed type that pairs with ThresholdClass.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get => _members.ManagedPeerType;
    }
}

/// <summary>
/// Only the success flag is a plain value, so the constructor and Copy create no temporary
/// references that would need deleting.
/// </summary>
[Register("com/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetailsResponse", DoNotGenerateAcw = true)]
public sealed class SpendRequestApprovalDetailsResponse : Java.Lang.Object
{
    internal SpendRequestApprovalDetailsResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// The signature is (Z, SpendRequestApprovalDetails). Z is the JNI boolean type, which matches
    /// the bool first argument.
    /// </summary>
    [Register(".ctor", "(ZLcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails;)V", "")]
    public unsafe SpendRequestApprovalDetailsResponse(bool isSuccessful, SpendRequestApprovalDetails detailsResponse) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;

        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue(isSuccessful);
            // A null detailsResponse is passed as IntPtr.Zero, so Java receives null. Otherwise
            // the wrapper's existing handle is used.
            __args [1] = new JniArgumentValue(detailsResponse is null ? IntPtr.Zero : ((global::Java.Lang.Object)detailsResponse).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance("(ZLcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(ZLcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails;)V", this, __args);
        } finally {
            // Only detailsResponse needs KeepAlive, because the bool is stored by value in its
            // argument slot.
            GC.KeepAlive(detailsResponse);
        }
    }
    /// <summary>
    /// No setter is registered, so from C# the details record can only be supplied through the
    /// constructor or through Copy.
    /// </summary>
    public unsafe SpendRequestApprovalDetails DetailsResponse {
        [Register("getDetailsResponse", "()Lcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails;", "")]
        get {
            const string __id = "getDetailsResponse.()Lcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return GetObject<SpendRequestApprovalDetails>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    /// <summary>
    /// Reads the flag through the Java method isSuccessful ()Z on every access.
    /// </summary>
    public unsafe bool IsSuccessful {
        [Register("isSuccessful", "()Z", "")]
        get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isSuccessful.()Z", this, null);
    }

    internal static IntPtr class_ref {
        get => _members.JniPeerType.PeerReference.Handle;
    }

    /// <summary>
    /// Component1 and Component2 match the constructor's bool and details parameters, in that
    /// order.
    /// </summary>
    [Register("component1", "()Z", "")]
    public unsafe bool Component1()
    {
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component1.()Z", this, null);
    }

    [Register("component2", "()Lcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails;", "")]
    public unsafe SpendRequestApprovalDetails Component2()
    {
        return GetObject<SpendRequestApprovalDetails>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Lcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    /// <summary>
    /// Marshals its arguments like the constructor. It then calls copy on this instance and returns
    /// a new wrapper.
    /// </summary>
    [Register("copy", "(ZLcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails;)Lcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetailsResponse;", "")]
    public unsafe SpendRequestApprovalDetailsResponse Copy(bool isSuccessful, SpendRequestApprovalDetails detailsResponse)
    {
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue(isSuccessful);
            __args [1] = new JniArgumentValue(detailsResponse is null ? IntPtr.Zero : ((global::Java.Lang.Object)detailsResponse).Handle);
            var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(ZLcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetails;)Lcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetailsResponse;", this, __args);
            // Takes ownership of the returned local reference. The ! only silences the nullable
            // warning.
            return GetObject<SpendRequestApprovalDetailsResponse>(__r.Handle, JniHandleOwnership.TransferLocalRef)!;
        } finally {
            GC.KeepAlive(detailsResponse);
        }
    }

    /// <summary>
    /// Member table for this class. Its name must match the Register attribute on
    /// SpendRequestApprovalDetailsResponse.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/approvals/shared/model/SpendRequestApprovalDetailsResponse", typeof(SpendRequestApprovalDetailsResponse));

    /// <summary>
    /// Hidden from tools; the runtime reads it to reach the member table.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get => _members;
    }

    /// <summary>
    /// The Java class this binding stops at.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get => _members.JniPeerType.PeerReference.Handle;
    }

    /// <summary>
    /// Managed type that pairs with ThresholdClass.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get => _members.ManagedPeerType;
    }
}
