/*
 * Wraps a Java model object that holds a single request string and exposes its constructor, its
 * getter, and its component1 and copy methods to managed code. Each member forwards through JNI to
 * the Java class stored in _members. String arguments are turned into Java local references that
 * are deleted in finally blocks. Returned references are taken over with TransferLocalRef so the
 * managed result releases them. The constructor binds the Java object to this wrapper before any
 * instance call can run, because every call passes that handle.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Caldeza.MobileEnablement.Dms.Model
{
    /// <summary>
    /// Binds this sealed type to an existing Java class; with DoNotGenerateAcw no Java-side
    /// counterpart is produced for it.
    /// </summary>
    [Register("com/caldeza/mobileEnablement/dms/model/BaseRequestModel", DoNotGenerateAcw = true)]
    public sealed class BaseRequestModel : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle kept in _members.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this type's member table so base-class calls target the request
        /// model's Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class handle and managed type of this binding for the runtime, both
        /// read from _members.
        /// </summary>
        [global:: System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global:: System.Diagnostics.DebuggerBrowsable(global:: System.Diagnostics.DebuggerBrowsableState.Never)]
        [global:: System.ComponentModel.EditorBrowsable(global:: System.ComponentModel.EditorBrowsableState.Never)]
        protected override global:: System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, with transfer stating who owns it.
        /// </summary>
        internal BaseRequestModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Member lookups go through this table by "name.signature" key; a key that does not match
        /// the Java method fails at call time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/mobileEnablement/dms/model/BaseRequestModel", typeof(BaseRequestModel));

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe BaseRequestModel(string? request) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a handle is already attached, so no extra Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Turns the request text into a Java string local reference that the finally block
            // frees.
            var native_request = JNIEnv.NewString(request);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_request);
                // The new reference is bound by SetHandle before FinishCreateInstance runs the
                // Java constructor, since that step passes this wrapper and needs its handle.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Deletes the temporary string even when construction throws.
                JNIEnv.DeleteLocalRef(native_request);
            }
        }

        public unsafe string? Request
        {
            [Register("getRequest", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getRequest.()Ljava/lang/String;";
                // Calls getRequest directly on this class and converts the Java string, freeing
                // its local reference.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='BaseRequestModel']/method[@name='component1' and count(parameter)=0]"
        [Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string? Component1()
        {
            const string __id = "component1.()Ljava/lang/String;";
            // Calls component1 and converts its string result in the same way as the getter.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='BaseRequestModel']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("copy", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/BaseRequestModel;", "")]
        public unsafe BaseRequestModel? Copy(string? request)
        {
            const string __id = "copy.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/BaseRequestModel;";
            // Prepares the argument as a Java string before the try so the finally block always
            // has something to delete.
            var native_request = JNIEnv.NewString(request);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_request);
                // Invokes copy on this object with the one string argument.
                var __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // Wraps the Java result as a BaseRequestModel that owns the returned local
                // reference.
                return global::Java.Lang.Object.GetObject<BaseRequestModel>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument string whether the call succeeds or throws.
                JNIEnv.DeleteLocalRef(native_request);
            }
        }
    }
}
