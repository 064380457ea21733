/*
 * Lets managed code call a Java object that implements the approvals API. Its single method takes
 * a Kotlin Continuation and returns Object, which is the shape Kotlin gives a suspend function:
 * the return is either the result or a suspension marker, and in the second case the result
 * arrives later through the continuation. Construction, the cached class reference, lazy method-ID
 * lookup and Dispose work as in the callback invoker. A static handler and an n_ method route
 * calls from Java to a managed implementation.
 */
using System;
using Android.Runtime;
using Kotlin.Coroutines;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
    /// <summary>
    /// Manual invoker for ApprovalsApi interface implementation
    /// This class handles the Java/C# interop for the interface
    /// </summary>
    [global::Android.Runtime.Register("com/caldeza/sce/approvals/shared/interfaces/ApprovalsApi", DoNotGenerateAcw = true)]
    internal class IApprovalsApiInvoker : global::Java.Lang.Object, global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalsApi
    {
        /// <summary>
        /// Keyed by the Java interface name and shared by all instances.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/ApprovalsApi", typeof (IApprovalsApiInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete class, created in the constructor and
        /// released in Dispose.
        /// </summary>
        IntPtr class_ref;

        public static new IApprovalsApi? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IApprovalsApi> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Evaluated before the base constructor, so an object that does not implement the
            // interface throws InvalidCastException instead of being wrapped.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.approvals.shared.interfaces.ApprovalsApi"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after the delete keeps a repeated Dispose from freeing the reference twice.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IApprovalsApiInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is promoted to a global one so it outlives this JNI frame,
            // and is then freed.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_;

        IntPtr id_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_;

        static Delegate GetGetApprovalListsToDoCount_Lkotlin_coroutines_Continuation_Handler ()
        {
            // Built once and cached statically; concurrent first calls may each build one, and the
            // last one stored wins.
            if (cb_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_ == null)
                cb_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetApprovalListsToDoCount_Lkotlin_coroutines_Continuation_);
            return cb_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_;
        }

        static IntPtr n_GetApprovalListsToDoCount_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The receiver and the continuation are borrowed from Java, so neither reference is
            // released here.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalsApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The managed result becomes a new local reference, which JNI hands back to the Java
            // caller as the return value.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetApprovalListsToDoCount (p0));
        }

        public unsafe global::Java.Lang.Object? GetApprovalListsToDoCount (global::Kotlin.Coroutines.IContinuation? p0)
        {
            // Cached per instance after the first lookup by name and signature.
            if (id_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
                id_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getApprovalListsToDoCount", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
            JValue* __args = stackalloc JValue [1];
            // A null continuation goes to Java as a null reference; otherwise the wrapper's handle
            // is lent.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // TransferLocalRef gives the returned local reference to the resulting wrapper, which
            // then releases it; the caller must tell a result apart from a suspension marker.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }
}
