/*
 * Exposes a Java claim-set class, its builder and its Kotlin companion to .NET as JNI peer
 * objects, so managed code can assemble a claim set through chained builder calls and get back the
 * Java-side result. Each peer type keeps one static JniPeerMembers table keyed by its JNI class
 * name, and hands it to the Java.Lang.Object base through overridden properties; every constructor
 * and method call is resolved through that table. Public constructors create the Java object and
 * then attach its handle to the peer, while the internal (IntPtr, JniHandleOwnership) constructors
 * wrap a Java reference that already exists. Builder methods call the Java method nonvirtually and
 * wrap the returned builder reference, so calls can be chained and ended with Build.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Jvm.Internal;

namespace Com.Caldeza.MobileEnablement.Dms.Model
{
    /// <summary>
    /// Register ties this managed type to the JNI class name; DoNotGenerateAcw = true means no
    /// Android callable wrapper is produced for it, so the named Java class must already be present
    /// at runtime.
    /// </summary>
    [Register("com/caldeza/mobileEnablement/dms/model/AMClaimSet", DoNotGenerateAcw = true)]
    public sealed class AMClaimSet : Java.Lang.Object
    {
        /// <summary>
        /// Shared by all instances of this type; constructor and method lookups pass their
        /// "name.signature" strings to this table, which resolves them against the Java class named
        /// here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/mobileEnablement/dms/model/AMClaimSet", typeof(AMClaimSet));

        /// <summary>
        /// Raw JNI handle of the bound Java class, exposed to other code in the same assembly that
        /// needs the class reference itself.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's own Java class and managed type
        /// to the base class. Because the class is sealed, an instance's runtime type always equals
        /// ThresholdType.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object, for example one returned from a Java call; transfer says
        /// whether the peer takes over the given reference or leaves it with the caller.
        /// </summary>
        internal AMClaimSet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java claim set from a builder; the Register signature has to match the
        /// Java constructor exactly, or the lookup fails at runtime.
        /// </summary>
        [Register(".ctor", "(Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;)V", "")]
        public unsafe AMClaimSet(AMClaimSet.Builder builder) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;)V";

            // A handle can already be set when the Java side created this peer first; returning
            // here keeps a second Java object from being made.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One argument slot on the stack, valid only while this constructor runs, which is
                // as long as the JNI calls below need it.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null builder goes to Java as a JNI null reference; whatever check applies to
                // it is left to the Java constructor.
                args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                // StartCreateInstance only allocates the Java object. SetHandle must run before
                // FinishCreateInstance so that the constructor call below is made on the new
                // object through this peer, and TransferLocalRef hands the local reference over to
                // the peer.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the builder peer reachable until the JNI calls return, so its Java handle
                // cannot be released while the constructor is still using it.
                System.GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Bound Java builder. Every setter returns the builder that Java hands back, which allows
        /// chained calls that end with Build.
        /// </summary>
        [Register("com/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Separate peer table for the nested Java class; its name uses the JNI '$' form for
            /// nested classes.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder", typeof(AMClaimSet.Builder));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps a builder reference that Java returns, such as the result of each setter call.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates an empty Java builder through its no-argument constructor; the early return
            /// below applies when Java already created this peer.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // No arguments, so null is passed in place of an argument array.
                var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Shared path for setters that take one java.lang.String. The managed string is copied
            /// into a new Java string, the method named by id is called, and the returned reference
            /// is wrapped as a Builder peer.
            /// </summary>
            unsafe AMClaimSet.Builder InvokeWithString(string id, string value)
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    // A nonvirtual call runs exactly the Java method that id names on this class,
                    // with no virtual lookup on the object's runtime class.
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, args);
                    // TransferLocalRef hands the returned local reference to the wrapper, so the
                    // caller does not delete it.
                    return Java.Lang.Object.GetObject<AMClaimSet.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deleted in finally so the Java string's local reference is released even
                    // when the Java call throws; local references count against a limited
                    // per-frame table.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }

            /// <summary>
            /// Shared path for setters that take a bound Java object. A null value goes to Java as
            /// a null reference, and no reference has to be freed afterward because the argument's
            /// handle belongs to its own peer.
            /// </summary>
            unsafe AMClaimSet.Builder InvokeWithObject(string id, Java.Lang.Object value)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, args);
                    return Java.Lang.Object.GetObject<AMClaimSet.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the argument peer alive until the call returns, so its handle stays
                    // valid during the JNI call.
                    System.GC.KeepAlive(value);
                }
            }

            /// <summary>
            /// Shared path for setters that take a Java long (signature J); a primitive needs no
            /// reference cleanup, so there is no try/finally.
            /// </summary>
            unsafe AMClaimSet.Builder InvokeWithLong(string id, long value)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, args);
                return Java.Lang.Object.GetObject<AMClaimSet.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("addHost", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder AddHost(string host)
            {
                // The id string holds the Java method name before the dot and its JNI signature
                // after it. Here that is addHost, which takes one String (Ljava/lang/String;) and
                // returns the Builder type.
                return InvokeWithString("addHost.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", host);
            }

            [Register("addMethod", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder AddMethod(string method)
            {
                return InvokeWithString("addMethod.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", method);
            }

            [Register("addPath", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder AddPath(string path)
            {
                return InvokeWithString("addPath.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", path);
            }

            /// <summary>
            /// Calls the Java build method with no arguments and wraps the returned object as an
            /// AMClaimSet peer.
            /// </summary>
            [Register("build", "()Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet;", "")]
            public unsafe AMClaimSet Build()
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("build.()Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet;", this, null);
                return Java.Lang.Object.GetObject<AMClaimSet>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Copies the managed string array into a new Java String[] (JNI type
            /// [Ljava/lang/String;) and passes that array to the Java method.
            /// </summary>
            [Register("setAud", "([Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public unsafe AMClaimSet.Builder SetAud(string[] aud)
            {
                IntPtr nativeAud = JNIEnv.NewArray(aud);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeAud);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("setAud.([Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", this, args);
                    return Java.Lang.Object.GetObject<AMClaimSet.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // When aud is not null, the Java array is copied back into aud, so changes the
                    // Java method made to its elements show up in the caller's array. The local
                    // reference is then released. With a null aud there is nothing to copy back.
                    if (aud != null)
                    {
                        JNIEnv.CopyArray(nativeAud, aud);
                        JNIEnv.DeleteLocalRef(nativeAud);
                    }
                    // Keeps the managed array reachable through the whole call and the copy-back.
                    System.GC.KeepAlive(aud);
                }
            }

            /// <summary>
            /// The Auth argument passes through InvokeWithObject, which sends its handle, or a JNI
            /// null reference when it is null.
            /// </summary>
            [Register("setAuthorization", "(Lcom/caldeza/mobileEnablement/dms/model/Auth;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetAuthorization(Auth authorization)
            {
                return InvokeWithObject("setAuthorization.(Lcom/caldeza/mobileEnablement/dms/model/Auth;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", authorization);
            }

            [Register("setBody", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetBody(string body)
            {
                return InvokeWithString("setBody.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", body);
            }

            [Register("setBodyHash", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetBodyHash(string bodyHash)
            {
                return InvokeWithString("setBodyHash.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", bodyHash);
            }

            /// <summary>
            /// SetBodyParamList, SetHeaderParamList and SetQueryParamList all take the same Params
            /// type and differ only in the Java method they call.
            /// </summary>
            [Register("setBodyParamList", "(Lcom/caldeza/mobileEnablement/dms/model/Params;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetBodyParamList(Params bodyParams)
            {
                return InvokeWithObject("setBodyParamList.(Lcom/caldeza/mobileEnablement/dms/model/Params;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", bodyParams);
            }

            [Register("setConfirmationClaim", "(Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetConfirmationClaim(ConfirmationClaim confirmationClaim)
            {
                return InvokeWithObject("setConfirmationClaim.(Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", confirmationClaim);
            }

            /// <summary>
            /// The expiry goes to Java as a 64-bit long with no conversion; what unit it uses is up
            /// to the Java side.
            /// </summary>
            [Register("setExpiry", "(J)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetExpiry(long expiry)
            {
                return InvokeWithLong("setExpiry.(J)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", expiry);
            }

            [Register("setHeaderParamList", "(Lcom/caldeza/mobileEnablement/dms/model/Params;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetHeaderParamList(Params headerParams)
            {
                return InvokeWithObject("setHeaderParamList.(Lcom/caldeza/mobileEnablement/dms/model/Params;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", headerParams);
            }

            [Register("setIss", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetIss(string iss)
            {
                return InvokeWithString("setIss.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", iss);
            }

            [Register("setIssKnd", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetIssKnd(string issKnd)
            {
                return InvokeWithString("setIssKnd.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", issKnd);
            }

            /// <summary>
            /// Issued-at is passed as a long, as expiry is.
            /// </summary>
            [Register("setIssuedAt", "(J)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetIssuedAt(long iat)
            {
                return InvokeWithLong("setIssuedAt.(J)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", iat);
            }

            [Register("setJti", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetJti(string jti)
            {
                return InvokeWithString("setJti.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", jti);
            }

            /// <summary>
            /// Unlike expiry and issued-at, nbf is passed as a Java String rather than a long.
            /// </summary>
            [Register("setNbf", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetNbf(string nbf)
            {
                return InvokeWithString("setNbf.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", nbf);
            }

            [Register("setQueryParamList", "(Lcom/caldeza/mobileEnablement/dms/model/Params;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetQueryParamList(Params queryParams)
            {
                return InvokeWithObject("setQueryParamList.(Lcom/caldeza/mobileEnablement/dms/model/Params;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", queryParams);
            }

            [Register("setSub", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", "")]
            public AMClaimSet.Builder SetSub(string sub)
            {
                return InvokeWithString("setSub.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;", sub);
            }
        }

        /// <summary>
        /// Peer for the Kotlin companion class, which Kotlin compiles as a separate nested Java
        /// class named with the $Companion suffix.
        /// </summary>
        [Register("com/caldeza/mobileEnablement/dms/model/AMClaimSet$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/mobileEnablement/dms/model/AMClaimSet$Companion", typeof(AMClaimSet.Companion));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.Type ThresholdType => _members.ManagedPeerType;

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The DefaultConstructorMarker parameter only makes this Java constructor's signature
            /// distinct; it is forwarded as a handle, or as a JNI null reference when null.
            /// </summary>
            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                    // Same order as the outer constructor: allocate, attach the handle to this
                    // peer, then run the Java constructor.
                    var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Keeps the marker peer reachable until the JNI calls that read its handle
                    // have returned.
                    System.GC.KeepAlive(_constructor_marker);
                }
            }
        }
    }
}
