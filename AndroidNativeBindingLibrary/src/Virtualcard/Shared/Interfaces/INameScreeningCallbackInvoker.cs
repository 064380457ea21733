/*
 * Lets managed code call a Java object that implements NameScreeningCallback, and lets Java call a
 * managed implementation of it. The constructor checks the handle's type and keeps the object's
 * runtime class as a global reference, which later method-ID lookups use and Dispose frees.
 * Outgoing calls resolve each method ID on first use and invoke it through JNI. Incoming calls
 * enter through the static n_ methods, whose wrapping delegates are built once and cached in the
 * cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Interfaces;

[Register("com/caldeza/sce/virtualcard/shared/interfaces/NameScreeningCallback", DoNotGenerateAcw = true)]
internal class INameScreeningCallbackInvoker : Java.Lang.Object, INameScreeningCallback
{
    /// <summary>
    /// JNI class of the Java interface itself, used by Validate for the type check, unlike
    /// class_ref, which is the wrapped object's concrete class.
    /// </summary>
    static IntPtr java_class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    static Delegate? cb_onDismissCompleted;
    /// <summary>
    /// Method IDs are cached per instance because they are looked up on this instance's class_ref;
    /// zero means not looked up yet.
    /// </summary>
    IntPtr id_onDismissCompleted;
    static Delegate? cb_onSaveNameScreeningSuccess;
    IntPtr id_onSaveNameScreeningSuccess;

    private static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/virtualcard/shared/interfaces/NameScreeningCallback", typeof(INameScreeningCallbackInvoker));

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get { return class_ref; }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Global reference to the wrapped object's runtime class, set in the constructor and released
    /// in Dispose; zero after disposal.
    /// </summary>
    IntPtr class_ref;

    public static INameScreeningCallback GetObject(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
    {
        return Java.Lang.Object.GetObject<INameScreeningCallback>(handle, transfer)!;
    }

    static IntPtr Validate(IntPtr handle)
    {
        // Runs before the base constructor, so a handle of the wrong Java type is rejected with
        // InvalidCastException before any wrapper exists.
        if (!Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
            throw new System.InvalidCastException($"Unable to convert instance of type '{Android.Runtime.JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.caldeza.sce.virtualcard.shared.interfaces.NameScreeningCallback'.");
        return handle;
    }

    protected override void Dispose(bool disposing)
    {
        // Deletes the global reference once and zeroes it, so a repeated Dispose does not delete
        // it a second time.
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef(this.class_ref);
        this.class_ref = IntPtr.Zero;
        base.Dispose(disposing);
    }

    public unsafe INameScreeningCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
    {
        // GetObjectClass returns a local reference valid only for the current JNI frame, so it is
        // promoted to a global reference that outlives this call, and the local one is freed.
        IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
        this.class_ref = JNIEnv.NewGlobalRef(local_ref);
        JNIEnv.DeleteLocalRef(local_ref);
    }


    static Delegate GetOnDismissCompletedHandler()
    {
        // The delegate is created on first request and then reused, and the static field keeps it
        // reachable while native code may call it.
        if (cb_onDismissCompleted is null)
            cb_onDismissCompleted = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnDismissCompleted);
        return cb_onDismissCompleted;
    }

    static void n_OnDismissCompleted(IntPtr jnienv, IntPtr native__this)
    {
        // Called from Java: finds the managed object behind the Java reference without taking
        // ownership, since the caller owns that reference, then forwards the call.
        var __this = global::Java.Lang.Object.GetObject<INameScreeningCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.OnDismissCompleted();
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.interfaces']/interface[@name='NameScreeningCallback']/method[@name='onDismissCompleted' and count(parameter)=0]"
    public unsafe void OnDismissCompleted()
    {
        // "()V" is the JNI signature for no parameters and a void return.
        if (id_onDismissCompleted == IntPtr.Zero)
            id_onDismissCompleted = JNIEnv.GetMethodID(class_ref, "onDismissCompleted", "()V");
        JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onDismissCompleted);
    }

    static Delegate GetOnSaveNameScreeningSuccessHandler()
    {
        if (cb_onSaveNameScreeningSuccess is null)
            cb_onSaveNameScreeningSuccess = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnSaveNameScreeningSuccess);
        return cb_onSaveNameScreeningSuccess;
    }

    static void n_OnSaveNameScreeningSuccess(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<INameScreeningCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.OnSaveNameScreeningSuccess();
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.interfaces']/interface[@name='NameScreeningCallback']/method[@name='onSaveNameScreeningSuccess' and count(parameter)=0]"
    public unsafe void OnSaveNameScreeningSuccess()
    {
        if (id_onSaveNameScreeningSuccess == IntPtr.Zero)
            id_onSaveNameScreeningSuccess = JNIEnv.GetMethodID(class_ref, "onSaveNameScreeningSuccess", "()V");
        JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSaveNameScreeningSuccess);
    }

}
