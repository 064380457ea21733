/*
 * Lets managed code call a Java object that implements the approval-list callback interface, and
 * lets Java call back into a managed implementation of it. The constructor checks the handle
 * against the interface, then keeps a global reference to the object's own runtime class. Each
 * outgoing method looks up its method ID on that class once, caches it per instance and calls
 * through JNI. Incoming calls use a static handler delegate, built once, that wraps an n_ method;
 * it finds the managed peer of the Java receiver and invokes the interface method on it. Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
    /// <summary>
    /// Manual invoker for ApprovalListCallback interface implementation
    /// This class handles the Java/C# interop for the interface
    /// </summary>
    [global::Android.Runtime.Register("com/caldeza/sce/approvals/shared/interfaces/ApprovalListCallback", DoNotGenerateAcw = true)]
    internal class IApprovalListCallbackInvoker : global::Java.Lang.Object, global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalListCallback
    {
        /// <summary>
        /// Peer-member table keyed by the Java interface name and shared by all instances; the
        /// interface class and the managed peer type both come from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/ApprovalListCallback", typeof (IApprovalListCallbackInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// This is the interface's class, not the wrapped object's concrete class; only Validate
        /// uses it.
        /// </summary>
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
        /// Global reference to the wrapped object's concrete class, owned by this instance: created
        /// in the constructor, deleted in Dispose, and the class every method ID is looked up on.
        /// </summary>
        IntPtr class_ref;

        public static new IApprovalListCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IApprovalListCallback> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base constructor argument, so a handle to an object that does not implement
        /// the interface throws InvalidCastException before the base class takes the handle; the
        /// message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.approvals.shared.interfaces.ApprovalListCallback"));
            return handle;
        }

        /// <summary>
        /// Zeroing class_ref after the delete makes a second Dispose skip DeleteGlobalRef instead
        /// of freeing the same reference twice; the base call comes last and releases the object
        /// handle itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IApprovalListCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference valid only in the current JNI frame, so it
            // is promoted to a global one for later calls and the local copy is freed at once.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached across all instances; with the unlocked null check, two threads making the first
        /// call at once may each build a delegate, and the last one stored wins.
        /// </summary>
        static Delegate? cb_removeSearchPage;

        IntPtr id_removeSearchPage;

        static Delegate GetRemoveSearchPageHandler ()
        {
            if (cb_removeSearchPage == null)
                cb_removeSearchPage = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveSearchPage);
            return cb_removeSearchPage;
        }

        /// <summary>
        /// Entry from Java: the receiver handle is borrowed (DoNotTransfer), so no reference is
        /// released here, and the call goes to whatever managed object is peered with it.
        /// </summary>
        static void n_RemoveSearchPage (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalListCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveSearchPage ();
        }

        public void RemoveSearchPage ()
        {
            // Looked up by name and the signature "()V", meaning no arguments and a void return,
            // on the first call only; a zero ID means not yet looked up.
            if (id_removeSearchPage == IntPtr.Zero)
                id_removeSearchPage = JNIEnv.GetMethodID (class_ref, "removeSearchPage", "()V");
            JNIEnv.CallVoidMethod (Handle, id_removeSearchPage);
        }

        static Delegate? cb_updateBurgerMenuCount;

        IntPtr id_updateBurgerMenuCount;

        static Delegate GetUpdateBurgerMenuCountHandler ()
        {
            if (cb_updateBurgerMenuCount == null)
                cb_updateBurgerMenuCount = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateBurgerMenuCount);
            return cb_updateBurgerMenuCount;
        }

        static void n_UpdateBurgerMenuCount (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalListCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateBurgerMenuCount ();
        }

        public void UpdateBurgerMenuCount ()
        {
            // Cached on first use in the same way; this signature also takes nothing and returns
            // void.
            if (id_updateBurgerMenuCount == IntPtr.Zero)
                id_updateBurgerMenuCount = JNIEnv.GetMethodID (class_ref, "updateBurgerMenuCount", "()V");
            JNIEnv.CallVoidMethod (Handle, id_updateBurgerMenuCount);
        }

        static Delegate? cb_viewApprovalDetailPage_Lcom_caldeza_sce_approvals_shared_model_ApprovalListType_Ljava_lang_String_;

        IntPtr id_viewApprovalDetailPage_Lcom_caldeza_sce_approvals_shared_model_ApprovalListType_Ljava_lang_String_;

        static Delegate GetViewApprovalDetailPage_Lcom_caldeza_sce_approvals_shared_model_ApprovalListType_Ljava_lang_String_Handler ()
        {
            if (cb_viewApprovalDetailPage_Lcom_caldeza_sce_approvals_shared_model_ApprovalListType_Ljava_lang_String_ == null)
                cb_viewApprovalDetailPage_Lcom_caldeza_sce_approvals_shared_model_ApprovalListType_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ViewApprovalDetailPage_Lcom_caldeza_sce_approvals_shared_model_ApprovalListType_Ljava_lang_String_);
            return cb_viewApprovalDetailPage_Lcom_caldeza_sce_approvals_shared_model_ApprovalListType_Ljava_lang_String_;
        }

        /// <summary>
        /// Both arguments are borrowed: the model object is wrapped as its managed peer, and the
        /// Java string is copied into a managed string before the call.
        /// </summary>
        static void n_ViewApprovalDetailPage_Lcom_caldeza_sce_approvals_shared_model_ApprovalListType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_approvalListType, IntPtr native_initialDetailData)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalListCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var approvalListType = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalListType> (native_approvalListType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var initialDetailData = global::Android.Runtime.JNIEnv.GetString (native_initialDetailData, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.ViewApprovalDetailPage (approvalListType, initialDetailData);
        }

        public unsafe void ViewApprovalDetailPage (global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalListType? approvalListType, string? initialDetailData)
        {
            // The signature lists the model type and then java.lang.String, matching the two slots
            // filled below.
            if (id_viewApprovalDetailPage_Lcom_caldeza_sce_approvals_shared_model_ApprovalListType_Ljava_lang_String_ == IntPtr.Zero)
                id_viewApprovalDetailPage_Lcom_caldeza_sce_approvals_shared_model_ApprovalListType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "viewApprovalDetailPage", "(Lcom/caldeza/sce/approvals/shared/model/ApprovalListType;Ljava/lang/String;)V");
            // Creates a Java string as a local reference that this method owns and must free.
            IntPtr native_initialDetailData = JNIEnv.NewString (initialDetailData);
            // Stack buffer of two JNI values in Java parameter order; it lives only for this call.
            JValue* __args = stackalloc JValue [2];
            // A null model object is passed as a null Java reference; otherwise its handle is lent
            // without transferring ownership.
            __args [0] = new JValue (approvalListType == null ? IntPtr.Zero : ((global::Java.Lang.Object) approvalListType).Handle);
            __args [1] = new JValue (native_initialDetailData);
            JNIEnv.CallVoidMethod (Handle, id_viewApprovalDetailPage_Lcom_caldeza_sce_approvals_shared_model_ApprovalListType_Ljava_lang_String_, __args);
            // Frees the string's local reference once Java returns; the model object's handle
            // belongs to its wrapper and is left alone.
            JNIEnv.DeleteLocalRef (native_initialDetailData);
        }
    }
}
