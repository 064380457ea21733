/*
 * Exposes the seven constants of a Java enum to managed code, along with the enum's valueOf and
 * values lookups. Each property is bound through its Register attribute to an upper-case Java name
 * and given a PascalCase managed name, for example CARD_PROGRAM becomes CardProgram. Each property
 * read fetches the Java static field through the shared _members table and wraps the local
 * reference it gets back. ValueOf and Values call the Java enum's static methods, and all JNI
 * lookups use "name.descriptor" strings.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
    [Register("com/caldeza/sce/approvals/shared/model/IssuerTypeProgram", DoNotGenerateAcw = true)]
    public sealed class IssuerTypeProgram : global::Java.Lang.Enum
    {
        /// <summary>
        /// _members is shared by every property and method. Its class path must equal the Java
        /// enum's, or every field and method lookup here fails.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/caldeza/sce/approvals/shared/model/IssuerTypeProgram", typeof(IssuerTypeProgram));

        /// <summary>
        /// The Java field name is CARD_PROGRAM, not CardProgram. Both the Register name and the
        /// field key have to use the Java spelling.
        /// </summary>
        [Register("CARD_PROGRAM")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram CardProgram => global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram>(_members.StaticFields.GetObjectValue("CARD_PROGRAM.Lcom/caldeza/sce/approvals/shared/model/IssuerTypeProgram;").Handle, JniHandleOwnership.TransferLocalRef);
        [Register("CASH_PROGRAM")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram CashProgram => global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram>(_members.StaticFields.GetObjectValue("CASH_PROGRAM.Lcom/caldeza/sce/approvals/shared/model/IssuerTypeProgram;").Handle, JniHandleOwnership.TransferLocalRef);
        [Register("EBPP_PROGRAM")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram EbppProgram => global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram>(_members.StaticFields.GetObjectValue("EBPP_PROGRAM.Lcom/caldeza/sce/approvals/shared/model/IssuerTypeProgram;").Handle, JniHandleOwnership.TransferLocalRef);
        [Register("PAYABLES")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram Payables => global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram>(_members.StaticFields.GetObjectValue("PAYABLES.Lcom/caldeza/sce/approvals/shared/model/IssuerTypeProgram;").Handle, JniHandleOwnership.TransferLocalRef);
        [Register("PHONE_PROGRAM")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram PhoneProgram => global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram>(_members.StaticFields.GetObjectValue("PHONE_PROGRAM.Lcom/caldeza/sce/approvals/shared/model/IssuerTypeProgram;").Handle, JniHandleOwnership.TransferLocalRef);
        [Register("REQUISITION_PROGRAM")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram RequisitionProgram => global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram>(_members.StaticFields.GetObjectValue("REQUISITION_PROGRAM.Lcom/caldeza/sce/approvals/shared/model/IssuerTypeProgram;").Handle, JniHandleOwnership.TransferLocalRef);
        /// <summary>
        /// Like the other constants, this Java name differs from the managed one.
        /// ValueOf("VOUCHER_MANAGEMENT") resolves it, but ValueOf("VoucherManagement") does not.
        /// </summary>
        [Register("VOUCHER_MANAGEMENT")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram VoucherManagement => global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram>(_members.StaticFields.GetObjectValue("VOUCHER_MANAGEMENT.Lcom/caldeza/sce/approvals/shared/model/IssuerTypeProgram;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// ValueOf or Values, each of which wraps a reference the Java side has already created.
        /// </summary>
        internal IssuerTypeProgram(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/IssuerTypeProgram;", "")]
        public static unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram ValueOf(string value)
        {
            // __id starts at zero, so the finally block has a defined value even if NewString
            // throws first.
            var __id = IntPtr.Zero;
            try
            {
                // Converts the managed name into a Java string local reference. The name must be
                // the Java constant name: "PAYABLES" resolves, while "Payables" makes Java's
                // Enum.valueOf throw IllegalArgumentException.
                __id = JNIEnv.NewString(value);
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(__id);
                // A static call is made on the enum class itself, so no instance is needed. The
                // key pairs the method name with its JNI signature.
                var __r = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/IssuerTypeProgram;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the temporary Java string on both the success path and the failure path.
                JNIEnv.DeleteLocalRef(__id);
            }
        }

        /// <summary>
        /// Java's values() returns a new array holding all seven constants in declaration order,
        /// starting with CARD_PROGRAM.
        /// </summary>
        [Register("values", "()[Lcom/caldeza/sce/approvals/shared/model/IssuerTypeProgram;", "")]
        public static unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram[] Values()
        {
            // GetArray converts the returned Java array into a managed IssuerTypeProgram array and
            // takes ownership of its local reference.
            return (global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/caldeza/sce/approvals/shared/model/IssuerTypeProgram;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Caldeza.Sce.Approvals.Shared.Model.IssuerTypeProgram));
        }
    }
}
