/*
 * Wraps a Java object that holds a hasMore flag and a list of GroupedTransactionApprovalList
 * items, so managed code can create it, read it and copy it through JNI. Every member goes through
 * the shared static _members table, which resolves the Java class and finds methods by
 * "name.signature" strings. Lists cross the boundary as local JNI references. An outgoing list is
 * built from the managed list and deleted after the call. An incoming list is wrapped, and the
 * returned JavaList takes ownership of its local reference.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
    [Register("com/caldeza/sce/approvals/shared/model/GroupedTransactionApprovalsResponse", DoNotGenerateAcw = true)]
    public sealed class GroupedTransactionApprovalsResponse : Java.Lang.Object
    {
        /// <summary>
        /// All instances share _members. Its class path and signature strings must match the Java
        /// class exactly, or method and field lookups fail.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/caldeza/sce/approvals/shared/model/GroupedTransactionApprovalsResponse", typeof(GroupedTransactionApprovalsResponse));

        internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base peer which Java class and managed type
        /// this wrapper belongs to. DynamicallyAccessedMembers keeps the constructors from being
        /// trimmed, because the runtime can create wrappers through reflection.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicConstructors)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference. The transfer argument decides whether this wrapper
        /// takes over that reference or only borrows it.
        /// </summary>
        internal GroupedTransactionApprovalsResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(ZLjava/util/List;)V", "")]
        public unsafe GroupedTransactionApprovalsResponse(bool hasMore, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedTransactionApprovalList> groupedTransactionApprovals) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already bound to this instance, the method returns here so that a
            // second Java object is not created.
            if (Handle != IntPtr.Zero)
                return;

            // Turns the managed list into a local Java list reference. That reference belongs to
            // this method and is freed in the finally block, even when construction throws.
            var __a = global::Android.Runtime.JavaList<GroupedTransactionApprovalList>.ToLocalJniHandle(groupedTransactionApprovals);
            try
            {
                // Arguments must follow the order of the (ZLjava/util/List;)V signature, the
                // boolean first and the list second. Swapping them would break the JNI call.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(hasMore);
                __args[1] = new global::Java.Interop.JniArgumentValue(__a);
                // StartCreateInstance yields the Java object reference. SetHandle binds that
                // reference to this peer and takes over the local reference. FinishCreateInstance
                // then completes construction with the same arguments. The peer is therefore bound
                // before construction finishes.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(ZLjava/util/List;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(ZLjava/util/List;)V", this, __args);
            }
            finally
            {
                // Deleting the local list reference keeps it from piling up in the JNI local
                // reference table. KeepAlive stops the managed list from being collected before
                // the call has finished.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(__a);
                global::System.GC.KeepAlive(groupedTransactionApprovals);
            }
        }

        public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedTransactionApprovalList> GroupedTransactionApprovals
        {
            [Register("getGroupedTransactionApprovals", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getGroupedTransactionApprovals.()Ljava/util/List;";
                // The JavaList returned by FromJniHandle takes ownership of the local reference
                // that the call produced, so the caller must not delete it.
                return global::Android.Runtime.JavaList<GroupedTransactionApprovalList>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool HasMore
        {
            [Register("getHasMore", "()Z", "")]
            get
            {
                const string __id = "getHasMore.()Z";
                // A nonvirtual call runs the method declared on this Java class directly, without
                // dispatching through any override.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Returns a boolean, which matches the type of the constructor's first argument.
        /// Component2 returns a list, which matches the second.
        /// </summary>
        [Register("component1", "()Z", "")]
        public unsafe bool Component1()
        {
            const string __id = "component1.()Z";
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
        }

        [Register("component2", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedTransactionApprovalList> Component2()
        {
            const string __id = "component2.()Ljava/util/List;";
            return global::Android.Runtime.JavaList<GroupedTransactionApprovalList>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("copy", "(ZLjava/util/List;)Lcom/caldeza/sce/approvals/shared/model/GroupedTransactionApprovalsResponse;", "")]
        public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedTransactionApprovalsResponse Copy(bool hasMore, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedTransactionApprovalList> groupedTransactionApprovals)
        {
            // Copy needs both values from the caller, since nothing here fills in defaults from
            // the current object. The list is turned into a local reference, which this method
            // owns.
            var __a = global::Android.Runtime.JavaList<GroupedTransactionApprovalList>.ToLocalJniHandle(groupedTransactionApprovals);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(hasMore);
                __args[1] = new global::Java.Interop.JniArgumentValue(__a);
                const string __id = "copy.(ZLjava/util/List;)Lcom/caldeza/sce/approvals/shared/model/GroupedTransactionApprovalsResponse;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // GetObject wraps the Java object that copy returned in a managed
                // GroupedTransactionApprovalsResponse and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedTransactionApprovalsResponse>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Uses the same cleanup as the constructor: it frees the temporary list reference
                // and keeps the managed list alive until the call has ended.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(__a);
                global::System.GC.KeepAlive(groupedTransactionApprovals);
            }
        }
    }
}
