/*
 * Wraps a Java QueuedJobResponse that pairs a success flag with a QueuedJob. Managed code builds
 * it from both values, reads them back through IsSuccessful and Job or through Component1 and
 * Component2, and asks Java for a copy with new values. Each member goes through the static
 * _members table and calls Java methods nonvirtually by "name.signature" key on this object's
 * handle. The flag travels as a JNI boolean and the job as a handle, which is zero when the job is
 * null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Model
{
    [Register("com/caldeza/sce/common/model/QueuedJobResponse", DoNotGenerateAcw = true)]
    public sealed class QueuedJobResponse : Java.Lang.Object
    {
        #region must not change by build task

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Caches the Java method and constructor IDs for the class named here, shared by every
        /// instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/common/model/QueuedJobResponse", typeof(QueuedJobResponse));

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
        /// Lets the runtime wrap a Java QueuedJobResponse that already exists. transfer tells the
        /// base class what to do with the incoming reference.
        /// </summary>
        internal QueuedJobResponse(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(ZLcom/caldeza/sce/common/model/QueuedJob;)V", "")]
        public unsafe QueuedJobResponse(bool isSuccessful, QueuedJob job)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a handle is already bound, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(ZLcom/caldeza/sce/common/model/QueuedJob;)V";
            try
            {
                // Argument order must follow the signature: the boolean first, matching Z, then
                // the job handle.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(isSuccessful);
                args[1] = new JniArgumentValue(job == null ? IntPtr.Zero : job.Handle);
                // The new object's local reference is bound to this wrapper before
                // FinishCreateInstance calls the Java constructor, so that call already has a
                // target.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the job wrapper alive until Java has used its handle. The boolean is
                // passed by value and needs no such care.
                GC.KeepAlive(job);
            }
        }

        /// <summary>
        /// Reads the flag by calling Java each time, so no copy of the value is kept on the managed
        /// side.
        /// </summary>
        public unsafe bool IsSuccessful
        {
            [Register("isSuccessful", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isSuccessful.()Z", this, null);
        }

        /// <summary>
        /// A null job on the Java side comes back as null. Otherwise GetObject wraps the object and
        /// takes over its local reference.
        /// </summary>
        public unsafe QueuedJob Job
        {
            [Register("getJob", "()Lcom/caldeza/sce/common/model/QueuedJob;", "")]
            get => GetObject<QueuedJob>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getJob.()Lcom/caldeza/sce/common/model/QueuedJob;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Component1 and Component2 call the Java methods of those names and convert their results
        /// the same way the two properties do.
        /// </summary>
        [Register("component1", "()Z", "")]
        public unsafe bool Component1() =>
            _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component1.()Z", this, null);

        [Register("component2", "()Lcom/caldeza/sce/common/model/QueuedJob;", "")]
        public unsafe QueuedJob Component2() =>
            GetObject<QueuedJob>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Lcom/caldeza/sce/common/model/QueuedJob;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Marshals both arguments like the constructor, then calls the Java copy method on this
        /// instance and wraps the QueuedJobResponse it returns.
        /// </summary>
        [Register("copy", "(ZLcom/caldeza/sce/common/model/QueuedJob;)Lcom/caldeza/sce/common/model/QueuedJobResponse;", "")]
        public unsafe QueuedJobResponse Copy(bool isSuccessful, QueuedJob job)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(isSuccessful);
                args[1] = new JniArgumentValue(job == null ? IntPtr.Zero : job.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(ZLcom/caldeza/sce/common/model/QueuedJob;)Lcom/caldeza/sce/common/model/QueuedJobResponse;", this, args);
                return GetObject<QueuedJobResponse>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(job);
            }
        }
    }
}
