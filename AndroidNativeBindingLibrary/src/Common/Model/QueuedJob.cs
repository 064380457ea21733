/*
 * Wraps a Java QueuedJob object so managed code can create one from a job id and a QueuedJobType,
 * read both values back, and ask Java for a copy built from new values. Every member goes through
 * the static _members table, which finds Java methods by a "name.signature" key and calls them
 * nonvirtually on this object's JNI handle. The constructor and Copy turn managed arguments into
 * JNI values. They free temporary local references in finally blocks and keep argument wrappers
 * alive until the Java call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Model
{
    [Register("com/caldeza/sce/common/model/QueuedJob", DoNotGenerateAcw = true)]
    public sealed class QueuedJob : Java.Lang.Object
    {
        #region must not change by build task

        /// <summary>
        /// Exposes the JNI class reference that _members resolved for the Java class, for code that
        /// needs the raw class handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// One table is shared by all instances and caches the Java constructor and method IDs.
        /// Every call below depends on the JNI name here matching the Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/common/model/QueuedJob", typeof(QueuedJob));

        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Both threshold members report the class held in _members to the base Java.Lang.Object.
        /// Because the class is sealed, no subclass can report a different one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java instance that already exists. The runtime calls it when GetObject meets a
        /// Java QueuedJob that has no managed wrapper yet, and transfer says what the base class
        /// does with the passed reference.
        /// </summary>
        internal QueuedJob(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Lcom/caldeza/sce/common/model/QueuedJobType;)V", "")]
        public unsafe QueuedJob(string jobId, QueuedJobType type)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this wrapper was bound to a Java object before this body
            // ran, so construction stops and no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Ljava/lang/String;Lcom/caldeza/sce/common/model/QueuedJobType;)V";
            // This is a local reference to a new Java string. It is deleted in finally whatever
            // the call does, so local references do not pile up on the current thread.
            IntPtr jobIdHandle = JNIEnv.NewString(jobId);
            try
            {
                // The two arguments sit on the stack in signature order. A null type becomes a
                // zero handle, which Java receives as null.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(jobIdHandle);
                args[1] = new JniArgumentValue(type == null ? IntPtr.Zero : ((Java.Lang.Object)type).Handle);
                // Allocation and the constructor call are split. SetHandle binds the new local
                // reference to this wrapper and takes ownership of it before FinishCreateInstance
                // runs the Java constructor on it.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(jobIdHandle);
                // Keeps the type wrapper reachable until the JNI calls above finish, so its handle
                // stays valid while Java reads it.
                GC.KeepAlive(type);
            }
        }

        /// <summary>
        /// Each read calls the Java getter again. GetString turns the returned local reference into
        /// a managed string and frees that reference.
        /// </summary>
        public unsafe string JobId
        {
            [Register("getJobId", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getJobId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// GetObject wraps the Java object the getter returns and takes over its local reference. A
        /// null Java result gives null.
        /// </summary>
        public unsafe QueuedJobType Type
        {
            [Register("getType", "()Lcom/caldeza/sce/common/model/QueuedJobType;", "")]
            get => GetObject<QueuedJobType>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getType.()Lcom/caldeza/sce/common/model/QueuedJobType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Component1 and Component2 call the Java methods of those names over the same nonvirtual
        /// path as the getters.
        /// </summary>
        [Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1() =>
            JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        [Register("component2", "()Lcom/caldeza/sce/common/model/QueuedJobType;", "")]
        public unsafe QueuedJobType Component2() =>
            GetObject<QueuedJobType>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Lcom/caldeza/sce/common/model/QueuedJobType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Marshals its arguments exactly like the constructor, but calls the Java copy method on
        /// this instance and wraps the QueuedJob it returns.
        /// </summary>
        [Register("copy", "(Ljava/lang/String;Lcom/caldeza/sce/common/model/QueuedJobType;)Lcom/caldeza/sce/common/model/QueuedJob;", "")]
        public unsafe QueuedJob Copy(string jobId, QueuedJobType type)
        {
            IntPtr jobIdHandle = JNIEnv.NewString(jobId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(jobIdHandle);
                args[1] = new JniArgumentValue(type == null ? IntPtr.Zero : ((Java.Lang.Object)type).Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/String;Lcom/caldeza/sce/common/model/QueuedJobType;)Lcom/caldeza/sce/common/model/QueuedJob;", this, args);
                return GetObject<QueuedJob>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, so the string reference is freed and the
                // type wrapper stays reachable for the whole call.
                JNIEnv.DeleteLocalRef(jobIdHandle);
                GC.KeepAlive(type);
            }
        }
    }
}
