/*
 * Wraps a Java QueuedJobModel that holds one QueuedJob. Managed code can build it from a job, read
 * the job back through JobModel or Component1, and request a copy that holds another job. All
 * calls go through the static _members table by "name.signature" key and run nonvirtually on this
 * object's handle. The only argument is an existing wrapper, so no local references are created
 * here, and the finally blocks only keep that wrapper alive across the call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Model
{
    [Register("com/caldeza/sce/common/model/QueuedJobModel", DoNotGenerateAcw = true)]
    public sealed class QueuedJobModel : Java.Lang.Object
    {
        #region must not change by build task

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// One table is shared by all instances. The JNI name must match the Java class, or every
        /// constructor and method lookup below fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/common/model/QueuedJobModel", typeof(QueuedJobModel));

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
        /// Used by the runtime to wrap a Java QueuedJobModel that already exists, such as one
        /// returned from Copy.
        /// </summary>
        internal QueuedJobModel(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/caldeza/sce/common/model/QueuedJob;)V", "")]
        public unsafe QueuedJobModel(QueuedJob jobModel)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already bound, so the Java object is not built
            // twice.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Lcom/caldeza/sce/common/model/QueuedJob;)V";
            try
            {
                // A null jobModel is passed as a zero handle, which Java receives as null.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(jobModel == null ? IntPtr.Zero : jobModel.Handle);
                // SetHandle must run between the two steps. It takes ownership of the new local
                // reference and ties it to this wrapper before the Java constructor runs on it.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the job wrapper reachable until Java has read its handle.
                GC.KeepAlive(jobModel);
            }
        }

        /// <summary>
        /// Every read makes a fresh Java call. GetObject takes over the returned local reference
        /// and turns a null result into null.
        /// </summary>
        public unsafe QueuedJob JobModel
        {
            [Register("getJobModel", "()Lcom/caldeza/sce/common/model/QueuedJob;", "")]
            get => GetObject<QueuedJob>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getJobModel.()Lcom/caldeza/sce/common/model/QueuedJob;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component1", "()Lcom/caldeza/sce/common/model/QueuedJob;", "")]
        public unsafe QueuedJob Component1() =>
            GetObject<QueuedJob>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Lcom/caldeza/sce/common/model/QueuedJob;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Builds the argument like the constructor, but calls the Java copy method on this
        /// instance and wraps the QueuedJobModel it returns.
        /// </summary>
        [Register("copy", "(Lcom/caldeza/sce/common/model/QueuedJob;)Lcom/caldeza/sce/common/model/QueuedJobModel;", "")]
        public unsafe QueuedJobModel Copy(QueuedJob jobModel)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(jobModel == null ? IntPtr.Zero : jobModel.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Lcom/caldeza/sce/common/model/QueuedJob;)Lcom/caldeza/sce/common/model/QueuedJobModel;", this, args);
                return GetObject<QueuedJobModel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(jobModel);
            }
        }
    }
}
