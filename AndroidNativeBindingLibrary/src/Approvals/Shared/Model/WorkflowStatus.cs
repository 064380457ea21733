/*
 * Exposes a Java enum of workflow states to managed code as a sealed peer class, with ten
 * constants from ApprovalRequired to TransactionModified. TransactionApproverDetails carries one
 * of these as its role status. Each constant property reads its Java static field through the
 * shared _members table and wraps the result. ValueOf converts a constant name, and Values lists
 * every constant. No managed state is kept besides the lookup table, so every access is a JNI
 * call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
    [Register("com/caldeza/sce/approvals/shared/model/WorkflowStatus", DoNotGenerateAcw = true)]
    public sealed class WorkflowStatus : Java.Lang.Enum
    {
        /// <summary>
        /// Field keys below are the constant name, a dot, then the JNI type descriptor. A typo
        /// surfaces only when that property is first read.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/approvals/shared/model/WorkflowStatus", typeof(WorkflowStatus));

        [Register("ApprovalRequired")]
        public static WorkflowStatus ApprovalRequired
        {
            get
            {
                // TransferLocalRef lets the wrapper release the local reference returned by the
                // field read.
                return GetObject<WorkflowStatus>(_members.StaticFields.GetObjectValue("ApprovalRequired.Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("ApprovalStatusChanged")]
        public static WorkflowStatus ApprovalStatusChanged
        {
            get
            {
                return GetObject<WorkflowStatus>(_members.StaticFields.GetObjectValue("ApprovalStatusChanged.Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("Approved")]
        public static WorkflowStatus Approved
        {
            get
            {
                return GetObject<WorkflowStatus>(_members.StaticFields.GetObjectValue("Approved.Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("ApprovedAutomated")]
        public static WorkflowStatus ApprovedAutomated
        {
            get
            {
                return GetObject<WorkflowStatus>(_members.StaticFields.GetObjectValue("ApprovedAutomated.Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("CommentsSubmitted")]
        public static WorkflowStatus CommentsSubmitted
        {
            get
            {
                return GetObject<WorkflowStatus>(_members.StaticFields.GetObjectValue("CommentsSubmitted.Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("Declined")]
        public static WorkflowStatus Declined
        {
            get
            {
                return GetObject<WorkflowStatus>(_members.StaticFields.GetObjectValue("Declined.Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("InformationRequired")]
        public static WorkflowStatus InformationRequired
        {
            get
            {
                return GetObject<WorkflowStatus>(_members.StaticFields.GetObjectValue("InformationRequired.Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Distinct from TransactionType.Pending: the two belong to different Java classes, and
        /// their constants do not compare equal.
        /// </summary>
        [Register("Pending")]
        public static WorkflowStatus Pending
        {
            get
            {
                return GetObject<WorkflowStatus>(_members.StaticFields.GetObjectValue("Pending.Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("SelectedApproverChanged")]
        public static WorkflowStatus SelectedApproverChanged
        {
            get
            {
                return GetObject<WorkflowStatus>(_members.StaticFields.GetObjectValue("SelectedApproverChanged.Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("TransactionModified")]
        public static WorkflowStatus TransactionModified
        {
            get
            {
                return GetObject<WorkflowStatus>(_members.StaticFields.GetObjectValue("TransactionModified.Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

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
                // Reported to the runtime as this peer's Java class. It comes from _members, so it
                // matches ThresholdType below.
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
        /// Used by the runtime to wrap an existing Java constant, such as the one returned by
        /// TransactionApproverDetails.WorkflowRoleStatus.
        /// </summary>
        internal WorkflowStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;", "")]
        public static unsafe WorkflowStatus ValueOf(string value)
        {
            var native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // Java's valueOf matches the exact constant name, such as "Declined", and throws
                // for any other string or for null. The finally block still deletes the local
                // string.
                var __m = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;", __args);
                return global::Java.Lang.Object.GetObject<WorkflowStatus>(__m.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        [Register("values", "()[Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;", "")]
        public static unsafe WorkflowStatus[] Values()
        {
            const string __id = "values.()[Lcom/caldeza/sce/approvals/shared/model/WorkflowStatus;";
            // A static call with no arguments, so a null argument pointer is passed.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Java returns a fresh array each call, copied into a new managed array of ten
            // wrappers, so callers may change it freely.
            return (global::Com.Caldeza.Sce.Approvals.Shared.Model.WorkflowStatus[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Caldeza.Sce.Approvals.Shared.Model.WorkflowStatus));
        }
    }
}
