/*
 * Exposes the three constants of a Java enum (No, NotAvailable and Yes) to managed code, along
 * with the enum's valueOf and values lookups. Each constant property reads the Java static field
 * again on every access and wraps the local reference it returns, because nothing is cached on the
 * managed side. All calls go through the static _members table. The table finds fields and methods
 * by strings made of a name and a JNI type descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
    [Register("com/caldeza/sce/approvals/shared/model/HasReceiptTypes", DoNotGenerateAcw = true)]
    public sealed class HasReceiptTypes : global::Java.Lang.Enum
    {
        /// <summary>
        /// _members is shared by every access. Its class path must match the Java enum, or none of
        /// the field or method lookups will resolve.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/caldeza/sce/approvals/shared/model/HasReceiptTypes", typeof(HasReceiptTypes));

        /// <summary>
        /// The Register name and the "No." field key must match the Java constant's name. The text
        /// after the dot is the field's type descriptor.
        /// </summary>
        [Register("No")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.HasReceiptTypes No => global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.HasReceiptTypes>(_members.StaticFields.GetObjectValue("No.Lcom/caldeza/sce/approvals/shared/model/HasReceiptTypes;").Handle, JniHandleOwnership.TransferLocalRef);
        [Register("NotAvailable")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.HasReceiptTypes NotAvailable => global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.HasReceiptTypes>(_members.StaticFields.GetObjectValue("NotAvailable.Lcom/caldeza/sce/approvals/shared/model/HasReceiptTypes;").Handle, JniHandleOwnership.TransferLocalRef);
        [Register("Yes")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.HasReceiptTypes Yes => global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.HasReceiptTypes>(_members.StaticFields.GetObjectValue("Yes.Lcom/caldeza/sce/approvals/shared/model/HasReceiptTypes;").Handle, JniHandleOwnership.TransferLocalRef);

        internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicConstructors)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// There is no public constructor. Instances come only from the constant properties,
        /// ValueOf or Values, each of which wraps an existing Java reference.
        /// </summary>
        internal HasReceiptTypes(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/HasReceiptTypes;", "")]
        public static unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.HasReceiptTypes ValueOf(string value)
        {
            // __id starts at zero, so the finally block has a defined value even if NewString
            // throws before __id is assigned.
            var __id = IntPtr.Zero;
            try
            {
                // The managed string becomes a Java string local reference. It must exactly match
                // a constant name, for example "NotAvailable". Java's Enum.valueOf throws
                // IllegalArgumentException for any other name.
                __id = global::Android.Runtime.JNIEnv.NewString(value);
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(__id);
                var __r = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/HasReceiptTypes;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.HasReceiptTypes>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the temporary Java string, whether the lookup succeeded or threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
            }
        }
        /// <summary>
        /// Java's values() returns a new array of the constants in declaration order. GetArray
        /// converts that array into a managed array of HasReceiptTypes and takes over the local
        /// reference.
        /// </summary>
        [Register("values", "()[Lcom/caldeza/sce/approvals/shared/model/HasReceiptTypes;", "")]
        public static unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.HasReceiptTypes[] Values()
        {
            return (global::Com.Caldeza.Sce.Approvals.Shared.Model.HasReceiptTypes[])global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/caldeza/sce/approvals/shared/model/HasReceiptTypes;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Caldeza.Sce.Approvals.Shared.Model.HasReceiptTypes));
        }
    }
}
