/*
 * Wraps a Java QueuedJobStatusModel that carries one QueuedJobStatus constant. Managed code builds
 * it from a status, reads the status back through JobStatus or Component1, and asks Java for a
 * copy with another status. Every call is a nonvirtual JNI call keyed by "name.signature" in the
 * static _members table. The status wrapper is kept alive across each call that passes its handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Model
{
    [Register("com/caldeza/sce/common/model/QueuedJobStatusModel", DoNotGenerateAcw = true)]
    public sealed class QueuedJobStatusModel : Java.Lang.Object
    {
        #region must not change by build task

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Shared across instances, it holds the resolved Java class and caches the method IDs used
        /// below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/common/model/QueuedJobStatusModel", typeof(QueuedJobStatusModel));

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
        /// Called by the runtime when GetObject needs a wrapper for an existing Java
        /// QueuedJobStatusModel, such as the result of Copy.
        /// </summary>
        internal QueuedJobStatusModel(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/caldeza/sce/common/model/QueuedJobStatus;)V", "")]
        public unsafe QueuedJobStatusModel(QueuedJobStatus jobStatus)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already present means this wrapper is bound, so construction stops to avoid
            // a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Lcom/caldeza/sce/common/model/QueuedJobStatus;)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null status becomes a zero handle and reaches the Java constructor as null.
                args[0] = new JniArgumentValue(jobStatus == null ? IntPtr.Zero : jobStatus.Handle);
                // StartCreateInstance allocates the object, SetHandle adopts the local reference
                // and ties it to this wrapper, and only then does FinishCreateInstance run the
                // Java constructor on it. Reordering these would leave the constructor call
                // without a target.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps jobStatus reachable until the JNI calls finish, so its handle stays valid.
                GC.KeepAlive(jobStatus);
            }
        }

        /// <summary>
        /// Calls the Java getter on every read. GetObject wraps the returned constant and takes
        /// over the local reference.
        /// </summary>
        public unsafe QueuedJobStatus JobStatus
        {
            [Register("getJobStatus", "()Lcom/caldeza/sce/common/model/QueuedJobStatus;", "")]
            get => GetObject<QueuedJobStatus>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getJobStatus.()Lcom/caldeza/sce/common/model/QueuedJobStatus;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Reaches the Java component1 method over the same nonvirtual path and converts its result
        /// the same way as JobStatus.
        /// </summary>
        [Register("component1", "()Lcom/caldeza/sce/common/model/QueuedJobStatus;", "")]
        public unsafe QueuedJobStatus Component1() =>
            GetObject<QueuedJobStatus>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Lcom/caldeza/sce/common/model/QueuedJobStatus;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Marshals the status as the constructor does, calls the Java copy method on this instance
        /// and wraps the QueuedJobStatusModel it returns.
        /// </summary>
        [Register("copy", "(Lcom/caldeza/sce/common/model/QueuedJobStatus;)Lcom/caldeza/sce/common/model/QueuedJobStatusModel;", "")]
        public unsafe QueuedJobStatusModel Copy(QueuedJobStatus jobStatus)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(jobStatus == null ? IntPtr.Zero : jobStatus.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Lcom/caldeza/sce/common/model/QueuedJobStatus;)Lcom/caldeza/sce/common/model/QueuedJobStatusModel;", this, args);
                return GetObject<QueuedJobStatusModel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(jobStatus);
            }
        }
    }
}
