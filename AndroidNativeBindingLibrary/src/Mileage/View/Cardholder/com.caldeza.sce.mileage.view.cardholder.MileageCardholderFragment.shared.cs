/*
 * Makes a second Java fragment class usable from C#, built on the same pattern as the address
 * search binding. A single static peer-members object resolves the Java class and is shared by the
 * class handle and the threshold members. The constructor creates the Java instance unless a
 * handle already exists. OnBackPress forwards one call to Java. The nested Companion's NewInstance
 * sends one string to the Java newInstance method and wraps the fragment it returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Mileage.View.Cardholder
{
    /// <summary>
    /// No Java callable wrapper is emitted for this type, so it cannot add Java-visible overrides
    /// and only forwards calls to the Java class named here.
    /// </summary>
    [Register("com/caldeza/sce/mileage/view/cardholder/MileageCardholderFragment", DoNotGenerateAcw = true)]
    public sealed class MileageCardholderFragment : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Built once per class and shared by every instance, and each JNI lookup below goes
        /// through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/mileage/view/cardholder/MileageCardholderFragment", typeof(MileageCardholderFragment));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// These two members give the runtime the class boundary it checks when choosing virtual or
        /// nonvirtual JNI calls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; the transfer mode decides who
        /// releases the reference.
        /// </summary>
        internal MileageCardholderFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe MileageCardholderFragment()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java side already owns an instance for this wrapper, so
            // no new one is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "()V";
            // Two-phase creation: allocate for the runtime type, attach the local reference with
            // SetHandle, then run the Java constructor.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register("onBackPress", "()V", "")]
        public unsafe void OnBackPress()
        {
            // Passes null as the argument block because the Java method takes no parameters;
            // nonvirtual dispatch calls the Java onBackPress declared on this class and never a
            // subclass override.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("onBackPress.()V", this, null);
        }

        [Register("com/caldeza/sce/mileage/view/cardholder/MileageCardholderFragment$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/mileage/view/cardholder/MileageCardholderFragment$Companion", typeof(Companion));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                {
                    return;
                }

                const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                    JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Without KeepAlive the marker could be collected while its raw handle is
                    // still being passed to Java.
                    GC.KeepAlive(_constructor_marker);
                }
            }

            [Register("newInstance", "(Ljava/lang/String;)Lcom/caldeza/sce/mileage/view/cardholder/MileageCardholderFragment;", "")]
            public unsafe MileageCardholderFragment NewInstance(string mileageDetails)
            {
                const string methodId = "newInstance.(Ljava/lang/String;)Lcom/caldeza/sce/mileage/view/cardholder/MileageCardholderFragment;";
                // The local reference from NewString is deleted in the finally block, after the
                // call, whether it returns or throws.
                IntPtr nativeDetails = JNIEnv.NewString(mileageDetails);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeDetails);
                    // One argument matches the single String parameter in the signature string; a
                    // change to either needs a change to both.
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(methodId, this, args);
                    // The wrapper takes ownership of the returned local reference, so the only
                    // cleanup left is the string in the finally block.
                    return Java.Lang.Object.GetObject<MileageCardholderFragment>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeDetails);
                }
            }
        }
    }
}
