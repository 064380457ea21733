/*
 * Wraps a Java model object that holds one string, so managed code can create it, read the string
 * back through its getter, and call its component1 and copy methods. Every member forwards to the
 * Java class recorded in _members through JNI. Managed strings become Java local references before
 * a call and are deleted in finally blocks afterwards. Returned references are passed on with
 * TransferLocalRef, so the managed result owns and frees them. The constructor binds the new Java
 * object to this wrapper before anything else can use it, because every instance call passes this
 * wrapper's handle.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Caldeza.MobileEnablement.Dms.Model
{
    /// <summary>
    /// Register ties this sealed type to the Java class at that JNI path. DoNotGenerateAcw marks
    /// that Java class as already existing, so no Java counterpart is produced for this type.
    /// </summary>
    [Register("com/caldeza/mobileEnablement/dms/model/BaseEncDataModel", DoNotGenerateAcw = true)]
    public sealed class BaseEncDataModel : global::Java.Lang.Object
    {
        /// <summary>
        /// Exposes the JNI class handle held by _members for code that needs the raw class
        /// reference.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this type's member table, so calls made through base members resolve
        /// against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type of this binding,
        /// both read from _members.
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
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of it.
        /// </summary>
        internal BaseEncDataModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Per-type member table whose method lookups are keyed by "name.signature" strings, so
        /// each key below must match the Java method exactly or the lookup fails when the call is
        /// made.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/mobileEnablement/dms/model/BaseEncDataModel", typeof(BaseEncDataModel));

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe BaseEncDataModel(string? encryptedData) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this wrapper is already bound to a Java object, so no second
            // one is created.
            if (Handle != IntPtr.Zero)
                return;

            // Creates a Java string local reference from the argument; the finally block below
            // must release it.
            var native_encryptedData = JNIEnv.NewString(encryptedData);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_encryptedData);
                // StartCreateInstance yields the new Java object, SetHandle binds it to this
                // wrapper and takes ownership of the local reference, then FinishCreateInstance
                // runs the one-string Java constructor; SetHandle must come first because that
                // last step passes this wrapper.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Runs even if the Java constructor throws, so the temporary string reference is
                // never left behind.
                JNIEnv.DeleteLocalRef(native_encryptedData);
            }
        }

        public unsafe string? EncryptedData
        {
            [Register("getEncryptedData", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getEncryptedData.()Ljava/lang/String;";
                // Calls getEncryptedData without virtual dispatch and converts the Java string to
                // managed text, freeing the returned local reference.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='BaseEncDataModel']/method[@name='component1' and count(parameter)=0]"
        [Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string? Component1()
        {
            const string __id = "component1.()Ljava/lang/String;";
            // Calls the Java component1 method and converts its string result the same way as the
            // getter.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='BaseEncDataModel']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("copy", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/BaseEncDataModel;", "")]
        public unsafe BaseEncDataModel? Copy(string? encryptedData)
        {
            const string __id = "copy.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/BaseEncDataModel;";
            // The argument is converted to a Java string before the try, so the finally block
            // always has a reference to delete.
            var native_encryptedData = JNIEnv.NewString(encryptedData);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_encryptedData);
                var __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // Wraps the returned Java object as a BaseEncDataModel, taking ownership of its
                // local reference.
                return global::Java.Lang.Object.GetObject<BaseEncDataModel>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument string whether copy returns or throws.
                JNIEnv.DeleteLocalRef(native_encryptedData);
            }
        }
    }
}
