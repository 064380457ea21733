/*
 * Wraps a Java claim object with two string properties, Tkn and Tth, together with its nested
 * Builder and the nested TokenTypeHint Java enum. A ConfirmationClaim comes either from
 * Builder.Build or from passing a Builder to its constructor. The Builder is built from three
 * strings in the order kid, tth, tkn, and it can be changed through property setters or through
 * InvokeKid, InvokeTkn and InvokeTth, each of which returns a Builder. Every member forwards
 * through JNI to the Java class recorded in its own type's _members. String arguments become local
 * references deleted in finally blocks, object arguments pass their handle under GC.KeepAlive, and
 * returned references are taken over with TransferLocalRef.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Caldeza.MobileEnablement.Dms.Model
{
    /// <summary>
    /// Binds this sealed type to the existing Java claim class; DoNotGenerateAcw means no Java
    /// counterpart is produced for it.
    /// </summary>
    [Register("com/caldeza/mobileEnablement/dms/model/ConfirmationClaim", DoNotGenerateAcw = true)]
    public sealed class ConfirmationClaim : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle for the claim class, taken from _members.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this type's member table so base-class calls resolve against the claim
        /// class.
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
        /// Wraps an existing Java reference; transfer decides whether the wrapper owns it.
        /// </summary>
        internal ConfirmationClaim(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Outer class member table; lookups are keyed by "name.signature" strings, so each key
        /// below must match the Java method exactly or the lookup fails when called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/mobileEnablement/dms/model/ConfirmationClaim", typeof(ConfirmationClaim));

        [Register(".ctor", "(Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder;)V", "")]
        public unsafe ConfirmationClaim(global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.Builder? builder) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when this wrapper already has a handle.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // Passes the builder's raw handle, or a null reference when builder is null.
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : ((global::Java.Lang.Object)builder).Handle);
                // SetHandle binds the new reference before FinishCreateInstance runs the Java
                // constructor, because that step passes this wrapper and needs its handle set.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder;)V", this, __args);
            }
            finally
            {
                // Only the builder's raw handle went into the argument, so KeepAlive stops the
                // collector from finalizing the builder wrapper and releasing that handle before
                // the constructor returns.
                global::System.GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Tkn reads and writes through getTkn and setTkn; nothing is cached on the managed side,
        /// so each access is a fresh JNI call.
        /// </summary>
        public unsafe string? Tkn
        {
            [Register("getTkn", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getTkn.()Ljava/lang/String;";
                // Converts the returned Java string to managed text and frees its local reference.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setTkn", "(Ljava/lang/String;)V", "")]
            set
            {
                const string __id = "setTkn.(Ljava/lang/String;)V";
                // Converts the new value to a Java string local reference; the finally block
                // deletes it even if setTkn throws.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Tth works like Tkn through getTth and setTth and takes a plain string, unlike the
        /// builder's InvokeTth, which takes a TokenTypeHint.
        /// </summary>
        public unsafe string? Tth
        {
            [Register("getTth", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getTth.()Ljava/lang/String;";
                // Same conversion and cleanup as the Tkn getter.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setTth", "(Ljava/lang/String;)V", "")]
            set
            {
                const string __id = "setTth.(Ljava/lang/String;)V";
                // The setter frees this temporary string in finally so repeated writes do not
                // build up local references.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builder wraps the Java builder nested in the claim class; the $ in the JNI name marks
        /// the nested class.
        /// </summary>
        [Register("com/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Returns the nested builder class's own JNI handle, not the outer class's.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Supplies the builder's own member table, so base calls resolve against the nested
            /// class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType here describe the builder class, both from its
            /// _members.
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
            /// Wraps an existing Java builder reference under the ownership given by transfer.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// A separate member table is needed because the builder's methods live on the nested
            /// Java class; keys here resolve against that class only.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder", typeof(Builder));

            [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
            public unsafe Builder(string? kid, string? tth, string? tkn) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early if a handle is already attached, so no second Java builder is
                // created.
                if (Handle != IntPtr.Zero)
                    return;

                // Creates three Java string local references in the order kid, tth, tkn, matching
                // the constructor signature; the finally block deletes all three.
                var native_kid = JNIEnv.NewString(kid);
                var native_tth = JNIEnv.NewString(tth);
                var native_tkn = JNIEnv.NewString(tkn);
                try
                {
                    var __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(native_kid);
                    __args[1] = new JniArgumentValue(native_tth);
                    __args[2] = new JniArgumentValue(native_tkn);
                    // Uses the same start, bind, finish order as the outer constructor, setting
                    // the handle before the three-string Java constructor runs.
                    var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_kid);
                    JNIEnv.DeleteLocalRef(native_tth);
                    JNIEnv.DeleteLocalRef(native_tkn);
                }
            }

            /// <summary>
            /// Kid, Tkn and Tth on the builder each forward to the matching Java getter and setter;
            /// the setters return nothing, while InvokeKid, InvokeTkn and InvokeTth below return a
            /// Builder.
            /// </summary>
            public unsafe string? Kid
            {
                [Register("getKid", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getKid.()Ljava/lang/String;";
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("setKid", "(Ljava/lang/String;)V", "")]
                set
                {
                    const string __id = "setKid.(Ljava/lang/String;)V";
                    // Each setter deletes its temporary Java string in finally, even when the Java
                    // setter throws.
                    var native_value = JNIEnv.NewString(value);
                    try
                    {
                        var __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(native_value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            public unsafe string? Tkn
            {
                [Register("getTkn", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getTkn.()Ljava/lang/String;";
                    // Reads the builder's tkn value through getTkn, separate from the claim's own
                    // Tkn property.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("setTkn", "(Ljava/lang/String;)V", "")]
                set
                {
                    const string __id = "setTkn.(Ljava/lang/String;)V";
                    var native_value = JNIEnv.NewString(value);
                    try
                    {
                        var __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(native_value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            public unsafe string? Tth
            {
                [Register("getTth", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getTth.()Ljava/lang/String;";
                    // Reads the builder's tth value as a string, even though InvokeTth sets it
                    // from a TokenTypeHint.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("setTth", "(Ljava/lang/String;)V", "")]
                set
                {
                    const string __id = "setTth.(Ljava/lang/String;)V";
                    var native_value = JNIEnv.NewString(value);
                    try
                    {
                        var __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(native_value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ConfirmationClaim.Builder']/method[@name='build' and count(parameter)=0]"
            [Register("build", "()Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim;", "")]
            public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim? Build()
            {
                // Calls the Java build method and wraps the resulting claim, owning the returned
                // local reference; a null Java result comes back as null.
                const string __id = "build.()Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim;";
                return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ConfirmationClaim.Builder']/method[@name='component1' and count(parameter)=0]"
            [Register("component1", "()Ljava/lang/String;", "")]
            public unsafe string? Component1()
            {
                // component1, component2 and component3 each call the Java method of that name
                // with no arguments and convert its string result.
                const string __id = "component1.()Ljava/lang/String;";
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ConfirmationClaim.Builder']/method[@name='component2' and count(parameter)=0]"
            [Register("component2", "()Ljava/lang/String;", "")]
            public unsafe string? Component2()
            {
                const string __id = "component2.()Ljava/lang/String;";
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ConfirmationClaim.Builder']/method[@name='component3' and count(parameter)=0]"
            [Register("component3", "()Ljava/lang/String;", "")]
            public unsafe string? Component3()
            {
                const string __id = "component3.()Ljava/lang/String;";
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ConfirmationClaim.Builder']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
            [Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder;", "")]
            public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.Builder? Copy(string? kid, string? tth, string? tkn)
            {
                // Copy sends its three strings in kid, tth, tkn order; swapping arguments here
                // would pass values to the wrong Java parameters without any error.
                const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder;";
                var native_kid = JNIEnv.NewString(kid);
                var native_tth = JNIEnv.NewString(tth);
                var native_tkn = JNIEnv.NewString(tkn);
                try
                {
                    var __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(native_kid);
                    __args[1] = new JniArgumentValue(native_tth);
                    __args[2] = new JniArgumentValue(native_tkn);
                    var __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    // Returns the Builder that the Java copy method gives back, owning its local
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.Builder>(__result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees all three argument strings whether copy returns or throws.
                    JNIEnv.DeleteLocalRef(native_kid);
                    JNIEnv.DeleteLocalRef(native_tth);
                    JNIEnv.DeleteLocalRef(native_tkn);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ConfirmationClaim.Builder']/method[@name='kid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("kid", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder;", "")]
            public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.Builder? InvokeKid(string? kid)
            {
                // InvokeKid calls the Java kid method and returns a Builder, so calls such as
                // builder.InvokeKid(a)?.InvokeTkn(b)?.Build() can be chained.
                const string __id = "kid.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder;";
                var native_kid = JNIEnv.NewString(kid);
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_kid);
                    var __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    // Wraps the returned builder, taking ownership of the local reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.Builder>(__result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_kid);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ConfirmationClaim.Builder']/method[@name='tkn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("tkn", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder;", "")]
            public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.Builder? InvokeTkn(string? tkn)
            {
                // InvokeTkn follows the same path as InvokeKid but calls the Java tkn method.
                const string __id = "tkn.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder;";
                var native_tkn = JNIEnv.NewString(tkn);
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_tkn);
                    var __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.Builder>(__result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deletes the argument string even if the Java call throws.
                    JNIEnv.DeleteLocalRef(native_tkn);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ConfirmationClaim.Builder']/method[@name='tth' and count(parameter)=1 and parameter[1][@type='com.caldeza.mobileEnablement.dms.model.ConfirmationClaim.TokenTypeHint']]"
            [Register("tth", "(Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$TokenTypeHint;)Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder;", "")]
            public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.Builder? InvokeTth(global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.TokenTypeHint? tth)
            {
                // Unlike the string-based Tth setter, this passes a TokenTypeHint enum object by
                // handle, so no string reference is created and none is deleted.
                const string __id = "tth.(Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$TokenTypeHint;)Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$Builder;";
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    // A null hint reaches Java as a null reference.
                    __args[0] = new JniArgumentValue(tth == null ? IntPtr.Zero : ((global::Java.Lang.Object)tth).Handle);
                    var __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.Builder>(__result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the hint wrapper alive until the call returns, since only its raw
                    // handle was passed.
                    global::System.GC.KeepAlive(tth);
                }
            }
        }

        /// <summary>
        /// TokenTypeHint wraps a Java enum; its constants are read from Java static fields rather
        /// than defined in managed code.
        /// </summary>
        [Register("com/caldeza/mobileEnablement/dms/model/ConfirmationClaim$TokenTypeHint", DoNotGenerateAcw = true)]
        public sealed class TokenTypeHint : global::Java.Lang.Enum
        {
            [Register("A")]
            public static global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.TokenTypeHint A
            {
                get
                {
                    // Reads static field A on every access and wraps it; the result owns the local
                    // reference returned by the field read.
                    const string __id = "A.Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$TokenTypeHint;";
                    return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.TokenTypeHint>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("R")]
            public static global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.TokenTypeHint R
            {
                get
                {
                    // R is read the same way as A, from its own static field.
                    const string __id = "R.Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$TokenTypeHint;";
                    return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.TokenTypeHint>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returns the nested enum class's own JNI handle.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Supplies the enum's member table so base calls resolve against the enum class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType describe the enum class and this managed type.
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
            /// Wraps an existing enum reference; transfer states who owns it.
            /// </summary>
            internal TokenTypeHint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Member table for the enum class; the StaticFields and StaticMethods calls below also
            /// go through it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/mobileEnablement/dms/model/ConfirmationClaim$TokenTypeHint", typeof(TokenTypeHint));

            /// <summary>
            /// HintType forwards to getHintType and setHintType on the enum constant; being an int,
            /// it needs no local reference, so the setter has no finally block.
            /// </summary>
            public unsafe int HintType
            {
                [Register("getHintType", "()I", "")]
                get
                {
                    const string __id = "getHintType.()I";
                    return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                }

                [Register("setHintType", "(I)V", "")]
                set
                {
                    const string __id = "setHintType.(I)V";
                    var __args = stackalloc JniArgumentValue[1];
                    // The int goes straight into the argument slot with no conversion.
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ConfirmationClaim.TokenTypeHint']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("valueOf", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$TokenTypeHint;", "")]
            public static unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.TokenTypeHint? ValueOf(string? value)
            {
                // ValueOf calls the enum's static valueOf with the name as a Java string; as with
                // any Java enum, a name matching no constant makes valueOf throw
                // IllegalArgumentException, and the finally block still deletes the string.
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$TokenTypeHint;";
                var native_value = JNIEnv.NewString(value);
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    // Uses StaticMethods because valueOf belongs to the class, so no instance
                    // handle is passed.
                    var __result = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.TokenTypeHint>(__result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='ConfirmationClaim.TokenTypeHint']/method[@name='values' and count(parameter)=0]"
            [Register("values", "()[Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$TokenTypeHint;", "")]
            public static unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.TokenTypeHint?[]? Values()
            {
                const string __id = "values.()[Lcom/caldeza/mobileEnablement/dms/model/ConfirmationClaim$TokenTypeHint;";
                // values returns a Java array; GetArray converts it to a managed TokenTypeHint
                // array and takes ownership of the array's local reference.
                return (global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.TokenTypeHint?[]?)JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Caldeza.MobileEnablement.Dms.Model.ConfirmationClaim.TokenTypeHint));
            }
        }
    }
}
