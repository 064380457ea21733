/*
 * Wraps a Java data object holding an approver's employee number, forename, surname and workflow
 * status, so managed code can create, read, change and copy it. The public constructor builds the
 * Java instance through JNI. The properties, the componentN methods and Copy each call the
 * matching Java method nonvirtually on the wrapped handle. Strings go out as JNI local references
 * that each method deletes in a finally block. The WorkflowStatus argument goes out as its raw
 * handle, with GC.KeepAlive holding the managed wrapper until the call returns. Results come back
 * through GetString or GetObject, which take over the returned local reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
    [Register("com/caldeza/sce/approvals/shared/model/TransactionApproverDetails", DoNotGenerateAcw = true)]
    public sealed class TransactionApproverDetails : Java.Lang.Object
    {
        /// <summary>
        /// Finds the Java class and caches member IDs. Each method below looks itself up here by a
        /// name.signature key that has to match the Java declaration character for character.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/approvals/shared/model/TransactionApproverDetails", typeof(TransactionApproverDetails));

        internal static IntPtr class_ref
        {
            get
            {
                // Owned by _members; callers use the handle without deleting it.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Runtime entry point for wrapping a Java instance that already exists, such as the object
        /// returned by Copy.
        /// </summary>
        internal TransactionApproverDetails(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passing IntPtr.Zero to the base leaves this wrapper without a handle until the Java
        /// object is created below.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;)V", "")]
        public unsafe TransactionApproverDetails(string employeeNum, string foreName, string surname, global::Com.Caldeza.Sce.Approvals.Shared.Model.WorkflowStatus workflowRoleStatus) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already present here means the runtime is building this wrapper around a
            // Java object it already has, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            var native_employeeNum = JNIEnv.NewString(employeeNum);
            var native_foreName = JNIEnv.NewString(foreName);
            var native_surname = JNIEnv.NewString(surname);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_employeeNum);
                __args[1] = new JniArgumentValue(native_foreName);
                __args[2] = new JniArgumentValue(native_surname);
                // A null status is sent to Java as a null reference rather than being rejected in
                // managed code.
                __args[3] = new JniArgumentValue((workflowRoleStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object)workflowRoleStatus).Handle);
                // StartCreateInstance obtains the Java object for these four arguments, and
                // FinishCreateInstance completes construction. SetHandle sits between them so that
                // this wrapper is bound to the new reference, and owns it, before construction
                // finishes.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;)V", this, __args);
            }
            finally
            {
                // Deleted even if construction throws, so a failing constructor does not leak the
                // three local strings.
                JNIEnv.DeleteLocalRef(native_employeeNum);
                JNIEnv.DeleteLocalRef(native_foreName);
                JNIEnv.DeleteLocalRef(native_surname);
                // Only the status handle was passed, so this keeps its managed wrapper reachable
                // until the Java constructor has used it. Without it the collector could release
                // the underlying reference mid-call.
                GC.KeepAlive(workflowRoleStatus);
            }
        }

        public unsafe string EmployeeNum
        {
            [Register("getEmployeeNum", "()Ljava/lang/String;", "")]
            get
            {
                // Each read calls into Java and builds a new managed string; nothing is cached, so
                // repeated reads each cost a JNI call. A null Java string comes back as null.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getEmployeeNum.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setEmployeeNum", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    // Calls this class's own Java setter directly on the wrapped handle rather
                    // than through virtual dispatch.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEmployeeNum.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Released whether or not the setter throws. Repeated sets in a loop would
                    // otherwise fill the JNI local reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        public unsafe string ForeName
        {
            [Register("getForeName", "()Ljava/lang/String;", "")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getForeName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setForeName", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    // Same pattern as the employee number setter, only the Java method key
                    // differs.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setForeName.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        public unsafe string Surname
        {
            [Register("getSurname", "()Ljava/lang/String;", "")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSurname.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setSurname", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSurname.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.WorkflowStatus WorkflowRoleStatus
        {
            [Register("getWorkflowRoleStatus", "()Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;", "")]
            get
            {
                // GetObject returns a managed wrapper for the status object Java holds, or null
                // when the Java field is null.
                return Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.WorkflowStatus>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getWorkflowRoleStatus.()Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setWorkflowRoleStatus", "(Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Only the handle crosses to Java, so the KeepAlive in the finally block is
                    // what keeps value alive until Java has stored it.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setWorkflowRoleStatus.(Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// By Kotlin's data class convention, component1 returns the first constructor property,
        /// here the employee number. Component2 and Component3 follow with forename and surname,
        /// and Component4 with the status.
        /// </summary>
        [Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1()
        {
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2()
        {
            const string __id = "component2.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3()
        {
            const string __id = "component3.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component4", "()Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;", "")]
        public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.WorkflowStatus Component4()
        {
            const string __id = "component4.()Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // Gives the same value as WorkflowRoleStatus, reached through the destructuring
            // accessor.
            return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.WorkflowStatus>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Java's copy builds a new object from the four arguments. This wrapper takes every
        /// argument explicitly, so to change one field pass the current values of the others. For
        /// example, Copy(d.EmployeeNum, d.ForeName, newSurname, d.WorkflowRoleStatus) changes only
        /// the surname.
        /// </summary>
        [Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;)Lcom/caldeza/sce/approvals/shared/model/TransactionApproverDetails;", "")]
        public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApproverDetails Copy(string employeeNum, string foreName, string surname, global::Com.Caldeza.Sce.Approvals.Shared.Model.WorkflowStatus workflowRoleStatus)
        {
            IntPtr native_employeeNum = JNIEnv.NewString(employeeNum);
            IntPtr native_foreName = JNIEnv.NewString(foreName);
            IntPtr native_surname = JNIEnv.NewString(surname);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_employeeNum);
                __args[1] = new JniArgumentValue(native_foreName);
                __args[2] = new JniArgumentValue(native_surname);
                __args[3] = new JniArgumentValue((workflowRoleStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object)workflowRoleStatus).Handle);
                const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;)Lcom/caldeza/sce/approvals/shared/model/TransactionApproverDetails;";
                // The object this is called on keeps its values; the result is a separate Java
                // instance with its own wrapper.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApproverDetails>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_employeeNum);
                JNIEnv.DeleteLocalRef(native_foreName);
                JNIEnv.DeleteLocalRef(native_surname);
                // Held until after the copy call for the same reason as in the constructor: only
                // its handle was passed to Java.
                GC.KeepAlive(workflowRoleStatus);
            }
        }
    }
}
