/*
 * Exposes a Java enum with a single constant, Unexpected, to managed code as a sealed peer class.
 * Every member goes through the shared _members table, which finds the Java class and looks up
 * static fields and methods by their name-plus-signature strings. The results are then wrapped
 * with GetObject or JNIEnv.GetArray. Instances come only from the runtime wrapping existing Java
 * objects, since no public constructor is declared.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
    [Register("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryError", DoNotGenerateAcw = true)]
    public sealed class ExpenseApprovalRepositoryError : Java.Lang.Enum
    {
        /// <summary>
        /// Keyed by the Java class name. The field and method key strings below must match the Java
        /// declarations exactly, or the lookup fails when the member is first used rather than at
        /// build time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryError", typeof(ExpenseApprovalRepositoryError));

        [Register("Unexpected")]
        public static ExpenseApprovalRepositoryError Unexpected
        {
            get
            {
                // Reads the Java static field through JNI on every access, with no managed copy
                // kept. TransferLocalRef hands the returned local reference to the wrapper so it
                // is released rather than left in the local reference table.
                return GetObject<ExpenseApprovalRepositoryError>(_members.StaticFields.GetObjectValue("Unexpected.Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryError;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            get
            {
                // The class reference is held by _members, so callers use it as is and must not
                // delete it.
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

        /// <summary>
        /// Reported to the runtime as this peer's Java class, taken from the same table as
        /// everything else so the class and type stay consistent.
        /// </summary>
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
        /// Used by the runtime to wrap a Java object that already exists. The transfer value says
        /// whether the wrapper takes over the given reference or copies it.
        /// </summary>
        internal ExpenseApprovalRepositoryError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryError;", "")]
        public static unsafe ExpenseApprovalRepositoryError ValueOf(string value)
        {
            var native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // Java's valueOf matches the exact constant name, so any other string, or null,
                // makes it throw. The local string is still deleted by the finally block.
                var __m = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryError;", __args);
                return global::Java.Lang.Object.GetObject<ExpenseApprovalRepositoryError>(__m.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        [Register("values", "()[Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryError;", "")]
        public static unsafe ExpenseApprovalRepositoryError[] Values()
        {
            const string __id = "values.()[Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryError;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Java's values() returns a fresh array, copied here into a new managed array, so
            // changing the result does not affect the enum.
            return (ExpenseApprovalRepositoryError[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(ExpenseApprovalRepositoryError));
        }
    }
}
