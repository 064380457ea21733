/*
 * Makes a Java fragment class usable from C#, with every call routed through JNI. A single static
 * peer-members object per class resolves the Java class by name, and the class handle, peer
 * members and threshold members all read from it. The public constructor creates the Java object
 * in two steps around SetHandle. The nested Companion wraps the Java companion object. Its
 * NewInstance turns two C# strings into Java local references, calls the Java newInstance method
 * with them and an int, wraps the returned fragment and frees the strings.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Mileage.View.Cardholder
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to emit a Java callable wrapper, because this
    /// type binds to the Java class named here instead of defining one.
    /// </summary>
    [Register("com/caldeza/sce/mileage/view/cardholder/AddressSearchFragment", DoNotGenerateAcw = true)]
    public sealed class AddressSearchFragment : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// A const is fixed into calling assemblies at compile time, so a change on the Java side
        /// also needs a change here and a rebuild of those callers.
        /// </summary>
        [Register("ARG_ADDRESS_RESULT")]
        public const string ArgAddressResult = "address_result";

        [Register("REQUEST_KEY")]
        public const string RequestKey = "address_request_key";

        /// <summary>
        /// Member lookups use the JNI class name given here, so a mismatch with the real Java class
        /// only shows up as a failure at runtime.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/mileage/view/cardholder/AddressSearchFragment", typeof(AddressSearchFragment));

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
        /// The runtime compares against these threshold values to decide between virtual and
        /// nonvirtual JNI dispatch for this class and its subclasses.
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
        /// Wraps a Java object that already exists, and transfer says whether this wrapper takes
        /// over ownership of the reference.
        /// </summary>
        internal AddressSearchFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AddressSearchFragment()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when Java created the object first and the runtime is building
            // its C# peer; going on would create a second, orphaned Java instance.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "()V";
            // StartCreateInstance is given GetType() so a subclass gets its own Java type, and
            // SetHandle must run before FinishCreateInstance runs the Java constructor against
            // this wrapper.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register("com/caldeza/sce/mileage/view/cardholder/AddressSearchFragment$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/mileage/view/cardholder/AddressSearchFragment$Companion", typeof(Companion));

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

            /// <summary>
            /// The marker only exists to match the Kotlin constructor signature, and a null marker
            /// is passed to Java as a null reference.
            /// </summary>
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
                    // KeepAlive keeps the marker wrapper, and so its Java reference, alive until
                    // the JNI call that uses its raw handle has finished.
                    GC.KeepAlive(_constructor_marker);
                }
            }

            [Register("newInstance", "(Ljava/lang/String;Ljava/lang/String;I)Lcom/caldeza/sce/mileage/view/cardholder/AddressSearchFragment;", "")]
            public unsafe AddressSearchFragment NewInstance(string label, string value, int listNumber)
            {
                const string methodId = "newInstance.(Ljava/lang/String;Ljava/lang/String;I)Lcom/caldeza/sce/mileage/view/cardholder/AddressSearchFragment;";
                IntPtr nativeLabel = JNIEnv.NewString(label);
                IntPtr nativeValue = JNIEnv.NewString(value);
                // Because of the finally block, both local references are deleted even when the
                // Java call throws.
                try
                {
                    // Argument order must follow the signature: label, then value, then listNumber
                    // as a JNI int.
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(nativeLabel);
                    args[1] = new JniArgumentValue(nativeValue);
                    args[2] = new JniArgumentValue(listNumber);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(methodId, this, args);
                    // TransferLocalRef hands the returned local reference to the wrapper, so it is
                    // not deleted here.
                    return Java.Lang.Object.GetObject<AddressSearchFragment>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeLabel);
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }
    }
}
