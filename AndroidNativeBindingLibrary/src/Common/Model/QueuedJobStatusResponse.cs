/*
 * Wraps a Java QueuedJobStatusResponse that pairs a success flag with a QueuedJobStatus. Managed
 * code creates it from both values, reads them back through IsSuccessful and Status or through
 * Component1 and Component2, and asks Java for a copy with new values. All members call Java
 * nonvirtually by "name.signature" key through the static _members table. The flag travels as a
 * JNI boolean and the status as a handle, which is zero for null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Model
{
    [Register("com/caldeza/sce/common/model/QueuedJobStatusResponse", DoNotGenerateAcw = true)]
    public sealed class QueuedJobStatusResponse : Java.Lang.Object
    {
        #region must not change by build task

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Resolves this Java class once for all instances and caches the IDs that every call below
        /// looks up.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/common/model/QueuedJobStatusResponse", typeof(QueuedJobStatusResponse));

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
        /// Gives the runtime a way to wrap an existing Java QueuedJobStatusResponse, as GetObject
        /// does with the result of Copy.
        /// </summary>
        internal QueuedJobStatusResponse(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(ZLcom/caldeza/sce/common/model/QueuedJobStatus;)V", "")]
        public unsafe QueuedJobStatusResponse(bool isSuccessful, QueuedJobStatus status)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the wrapper already has a handle, so no second Java object is
            // made.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(ZLcom/caldeza/sce/common/model/QueuedJobStatus;)V";
            try
            {
                // Two stack slots hold the arguments in signature order: the boolean for Z, then
                // the status handle, which is zero when status is null.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(isSuccessful);
                args[1] = new JniArgumentValue(status == null ? IntPtr.Zero : status.Handle);
                // SetHandle runs between allocation and the Java constructor so that
                // FinishCreateInstance can target this wrapper. TransferLocalRef hands the new
                // local reference to the base class.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the status wrapper alive until Java has finished with its handle.
                GC.KeepAlive(status);
            }
        }

        /// <summary>
        /// Each read calls the Java isSuccessful method, and no value is stored on the managed
        /// side.
        /// </summary>
        public unsafe bool IsSuccessful
        {
            [Register("isSuccessful", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isSuccessful.()Z", this, null);
        }

        /// <summary>
        /// GetObject returns the wrapper for the returned constant, or null when Java returns null,
        /// and takes over the local reference.
        /// </summary>
        public unsafe QueuedJobStatus Status
        {
            [Register("getStatus", "()Lcom/caldeza/sce/common/model/QueuedJobStatus;", "")]
            get => GetObject<QueuedJobStatus>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getStatus.()Lcom/caldeza/sce/common/model/QueuedJobStatus;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Component1 and Component2 call their Java namesakes and convert results the same way as
        /// IsSuccessful and Status.
        /// </summary>
        [Register("component1", "()Z", "")]
        public unsafe bool Component1() =>
            _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component1.()Z", this, null);

        [Register("component2", "()Lcom/caldeza/sce/common/model/QueuedJobStatus;", "")]
        public unsafe QueuedJobStatus Component2() =>
            GetObject<QueuedJobStatus>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Lcom/caldeza/sce/common/model/QueuedJobStatus;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Marshals both values exactly as the constructor does, but calls the Java copy method on
        /// this instance and wraps the QueuedJobStatusResponse it returns.
        /// </summary>
        [Register("copy", "(ZLcom/caldeza/sce/common/model/QueuedJobStatus;)Lcom/caldeza/sce/common/model/QueuedJobStatusResponse;", "")]
        public unsafe QueuedJobStatusResponse Copy(bool isSuccessful, QueuedJobStatus status)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(isSuccessful);
                args[1] = new JniArgumentValue(status == null ? IntPtr.Zero : status.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(ZLcom/caldeza/sce/common/model/QueuedJobStatus;)Lcom/caldeza/sce/common/model/QueuedJobStatusResponse;", this, args);
                return GetObject<QueuedJobStatusResponse>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, so the status wrapper stays reachable for
                // the whole call.
                GC.KeepAlive(status);
            }
        }
    }
}
