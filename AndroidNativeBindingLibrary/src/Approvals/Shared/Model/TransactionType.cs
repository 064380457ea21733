using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
    [Register("com/caldeza/sce/approvals/shared/model/TransactionType", DoNotGenerateAcw = true)]
    public sealed class TransactionType : Java.Lang.Enum
    {
        /// <summary>
        /// Class-level lookup table. The static field keys below combine the constant name with the
        /// Java type descriptor after a dot.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/approvals/shared/model/TransactionType", typeof(TransactionType));

        [Register("Completed")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType Completed
        {
            get
            {
                // Each access reads the static field through JNI, and TransferLocalRef lets the
                // wrapper release the returned local reference.
                return GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType>(_members.StaticFields.GetObjectValue("Completed.Lcom/caldeza/sce/approvals/shared/model/TransactionType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("Pending")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType Pending
        {
            get
            {
                return GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType>(_members.StaticFields.GetObjectValue("Pending.Lcom/caldeza/sce/approvals/shared/model/TransactionType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("Todo")]
        public static global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType Todo
        {
            get
            {
                return GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType>(_members.StaticFields.GetObjectValue("Todo.Lcom/caldeza/sce/approvals/shared/model/TransactionType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            get
            {
                // Owned by _members; callers use the handle without deleting it.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java constant, for example the results of FromId
        /// or Values.
        /// </summary>
        internal TransactionType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe int Id
        {
            [Register("getId", "()I", "")]
            get
            {
                const string __id = "getId.()I";
                // The value comes from Java's getId on each read; nothing here derives it from the
                // constant's declaration order.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            }
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/TransactionType;", "")]
        public static unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType ValueOf(string value)
        {
            var native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // Matches by constant name, such as "Pending", not by Id. An unknown name or null
                // makes Java's valueOf throw, and the finally block still deletes the local
                // string.
                var __m = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/TransactionType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType>(__m.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        [Register("values", "()[Lcom/caldeza/sce/approvals/shared/model/TransactionType;", "")]
        public static unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType[] Values()
        {
            const string __id = "values.()[Lcom/caldeza/sce/approvals/shared/model/TransactionType;";
            // values() takes no arguments, so null is passed as the argument pointer.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Java returns a fresh array, copied into a new managed array of wrappers, so changing
            // it leaves the enum untouched.
            return (global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType));
        }

        /// <summary>
        /// Wrapper for the Kotlin companion object of the enum. Its members are instance methods
        /// called on that object, not statics of TransactionType.
        /// </summary>
        [Register("com/caldeza/sce/approvals/shared/model/TransactionType$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// A separate table for the companion's own Java class. Inside this nested class it
            /// hides the outer _members.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/approvals/shared/model/TransactionType$Companion", typeof(Companion));

            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Runtime entry point for wrapping the companion object Java already holds.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The DefaultConstructorMarker parameter only tells this constructor apart from others
            /// in Kotlin. A null marker is sent as a null reference.
            /// </summary>
            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle already set means the runtime is wrapping an existing Java object, so
                // none is created here.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
                    // StartCreateInstance obtains the Java object, and SetHandle binds it to this
                    // wrapper before FinishCreateInstance completes construction.
                    var __r = _members.InstanceMethods.StartCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                }
                finally
                {
                    // Keeps the marker wrapper reachable until Java has finished with its handle.
                    GC.KeepAlive(_constructor_marker);
                }
            }

            [Register("fromId", "(I)Lcom/caldeza/sce/approvals/shared/model/TransactionType;", "")]
            public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType FromId(int typeId)
            {
                const string __id = "fromId.(I)Lcom/caldeza/sce/approvals/shared/model/TransactionType;";
                // The integer goes straight into the argument slot, so unlike the string methods
                // there is no local reference to release afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(typeId);
                // Invoked on a Companion instance, so a wrapper for the companion is needed before
                // a number can be looked up. What an unmatched id yields is decided by Java's
                // fromId.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // A null result from Java comes back as null rather than as a wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
