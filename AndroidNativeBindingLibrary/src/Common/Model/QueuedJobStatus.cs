/*
 * Exposes the Java enum QueuedJobStatus to managed code. Four static properties read the matching
 * Java static fields, ValueOf finds a constant by name, and Values returns the full set. All calls
 * go through the static _members table. Nothing is cached here, so each access asks Java again and
 * GetObject or GetArray supplies the managed wrappers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Model
{
    [Register("com/caldeza/sce/common/model/QueuedJobStatus", DoNotGenerateAcw = true)]
    public sealed class QueuedJobStatus : Java.Lang.Enum
    {
        /// <summary>
        /// Each read fetches the static field through JNI and GetObject takes over the returned
        /// local reference, so every read of Complete, Faulted, Pending or Unknown costs one JNI
        /// call.
        /// </summary>
        [Register("Complete")]
        public static QueuedJobStatus Complete =>
            GetObject<QueuedJobStatus>(_members.StaticFields.GetObjectValue("Complete.Lcom/caldeza/sce/common/model/QueuedJobStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("Faulted")]
        public static QueuedJobStatus Faulted =>
            GetObject<QueuedJobStatus>(_members.StaticFields.GetObjectValue("Faulted.Lcom/caldeza/sce/common/model/QueuedJobStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("Pending")]
        public static QueuedJobStatus Pending =>
            GetObject<QueuedJobStatus>(_members.StaticFields.GetObjectValue("Pending.Lcom/caldeza/sce/common/model/QueuedJobStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("Unknown")]
        public static QueuedJobStatus Unknown =>
            GetObject<QueuedJobStatus>(_members.StaticFields.GetObjectValue("Unknown.Lcom/caldeza/sce/common/model/QueuedJobStatus;").Handle, JniHandleOwnership.TransferLocalRef);

        #region must not change by build task

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Caches the static field and method IDs for this enum class. The field keys above must
        /// match its JNI name and type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/common/model/QueuedJobStatus", typeof(QueuedJobStatus));

        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// This is the only constructor and it is not public, so managed callers get wrappers
        /// through the static members rather than by constructing them.
        /// </summary>
        internal QueuedJobStatus(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/common/model/QueuedJobStatus;", "")]
        public static unsafe QueuedJobStatus ValueOf(string value)
        {
            // The name is passed as a new Java string. Its local reference is deleted in finally,
            // even when valueOf throws.
            IntPtr valueHandle = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(valueHandle);
                // This is a static call, so no instance is needed. A Java enum's valueOf throws
                // when the name matches no constant.
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/common/model/QueuedJobStatus;", args);
                return GetObject<QueuedJobStatus>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(valueHandle);
            }
        }

        /// <summary>
        /// JNIEnv.GetArray copies the Java array into a managed array of wrappers of the given
        /// element type and takes over the returned local reference.
        /// </summary>
        [Register("values", "()[Lcom/caldeza/sce/common/model/QueuedJobStatus;", "")]
        public static unsafe QueuedJobStatus[] Values() =>
            (QueuedJobStatus[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/caldeza/sce/common/model/QueuedJobStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(QueuedJobStatus));
    }
}
