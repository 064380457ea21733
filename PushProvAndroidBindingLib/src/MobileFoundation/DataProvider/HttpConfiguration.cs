/*
 * Exposes a Java HttpConfiguration object to C# as a read-only wrapper that holds its JNI handle.
 * The static _members table ties this type to the Java class and finds each Java method by name
 * and JNI signature. Each property and ComponentN method calls one Java getter on the wrapped
 * instance and turns the returned JNI reference or primitive into a managed value. No member
 * writes any state, so a value can only come from the Java object, built either by the
 * parameterless constructor or wrapped through the internal handle constructor.
 */
namespace Com.Caldeza.MobileFoundation.DataProvider {
  /// <summary>
  /// DoNotGenerateAcw=true means no Java callable wrapper is produced, so Java sees only its own
  /// class; together with sealed, this lets every call below use nonvirtual invocation.
  /// </summary>
  [global::Android.Runtime.Register ("com/caldeza/mobileFoundation/dataProvider/HttpConfiguration", DoNotGenerateAcw=true)]
  public sealed class HttpConfiguration : global::Java.Lang.Object {
    /// <summary>
    /// Shadows the base class_ref with the JNI class reference that _members resolves, so code that
    /// asks for the class gets this Java class rather than java.lang.Object.
    /// </summary>
    internal static new global::System.IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }
    /// <summary>
    /// Wraps an existing Java object; transfer decides whether this wrapper takes over the given
    /// reference, as when GetObject returns a HttpConfiguration.
    /// </summary>
    internal HttpConfiguration (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }
    /// <summary>
    /// The class name string must match the Java class exactly, or method lookups fail at the first
    /// call.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/caldeza/mobileFoundation/dataProvider/HttpConfiguration", typeof (global::Com.Caldeza.MobileFoundation.DataProvider.HttpConfiguration));
    /// <summary>
    /// Builds a new Java HttpConfiguration through its no-argument "()V" constructor, so every
    /// value the getters return is the Java default.
    /// </summary>
    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe HttpConfiguration () : base (((global::System.IntPtr) 0), global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
      // If the base constructor already left a handle, a Java peer exists and creating a second
      // one would orphan it.
      if (Handle != global::System.IntPtr.Zero)
        return;
      global::Java.Interop.JniObjectReference o;
      // StartCreateInstance allocates the Java object and returns a local reference, passing
      // GetType() so the right Java class is used.
      o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
      // TransferLocalRef gives the local reference to this wrapper, which turns it into a lasting
      // handle and frees the local one.
      SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      // Runs the Java constructor on the object now bound to this wrapper; it must follow
      // SetHandle so the call targets the right instance.
      _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }
    /// <summary>
    /// Reads the Java getter and converts the returned java.lang.String; a null Java result gives a
    /// null C# string.
    /// </summary>
    public unsafe string CacheDir {
      [global::Android.Runtime.Register ("getCacheDir", "()Ljava/lang/String;", "")]
      get {
        const string __id = "getCacheDir.()Ljava/lang/String;";
        try {
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
          // TransferLocalRef lets GetString free the local reference once it has copied the
          // characters, so repeated reads do not pile up local references.
          return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }
    /// <summary>
    /// Returns the boxed java.lang.Long wrapper rather than a C# long, so a Java null stays null;
    /// callers must check before unboxing.
    /// </summary>
    public unsafe global::Java.Lang.Long CacheMaxSize {
      [global::Android.Runtime.Register ("getCacheMaxSize", "()Ljava/lang/Long;", "")]
      get {
        const string __id = "getCacheMaxSize.()Ljava/lang/Long;";
        try {
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
          // GetObject gives a null wrapper for a zero handle and otherwise wraps or reuses a
          // managed peer for the returned object.
          return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }
    public unsafe string CachePath {
      [global::Android.Runtime.Register ("getCachePath", "()Ljava/lang/String;", "")]
      get {
        const string __id = "getCachePath.()Ljava/lang/String;";
        try {
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
          return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }
    /// <summary>
    /// The JNI signature "J" is a 64-bit Java long, read directly as a C# long with no boxing or
    /// null case.
    /// </summary>
    public unsafe long ConnectTimeoutInSec {
      [global::Android.Runtime.Register ("getConnectTimeoutInSec", "()J", "")]
      get {
        const string __id = "getConnectTimeoutInSec.()J";
        try {
          // InvokeNonvirtualInt64Method calls the Java class's own implementation; since the class
          // is sealed and has no callable wrapper, no override can be skipped.
          return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
        } finally {
        }
      }
    }
    /// <summary>
    /// Returns the Java function object cast to IFunction3, a three-argument callable, or null when
    /// Java returns null.
    /// </summary>
    public unsafe global::Kotlin.Jvm.Functions.IFunction3? CustomErrorTransformer {
      [global::Android.Runtime.Register ("getCustomErrorTransformer", "()Lkotlin/jvm/functions/Function3;", "")]
      get {
        const string __id = "getCustomErrorTransformer.()Lkotlin/jvm/functions/Function3;";
        try {
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
          return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction3> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }
    /// <summary>
    /// "Z" marks a Java boolean, which the call returns as a C# bool.
    /// </summary>
    public unsafe bool EnableHttpLogging {
      [global::Android.Runtime.Register ("getEnableHttpLogging", "()Z", "")]
      get {
        const string __id = "getEnableHttpLogging.()Z";
        try {
          return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        } finally {
        }
      }
    }
    /// <summary>
    /// The Java getter here is isSSL rather than getSSL, so the id string must keep that name for
    /// lookup to succeed.
    /// </summary>
    public unsafe bool IsSSL {
      [global::Android.Runtime.Register ("isSSL", "()Z", "")]
      get {
        const string __id = "isSSL.()Z";
        try {
          return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        } finally {
        }
      }
    }
    public unsafe long ReadTimeoutInSec {
      [global::Android.Runtime.Register ("getReadTimeoutInSec", "()J", "")]
      get {
        const string __id = "getReadTimeoutInSec.()J";
        try {
          return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
        } finally {
        }
      }
    }
    /// <summary>
    /// Reads a separate Java flag from IsSSL; the two getters are independent calls and one does
    /// not derive from the other.
    /// </summary>
    public unsafe bool RespectSslWarning {
      [global::Android.Runtime.Register ("getRespectSslWarning", "()Z", "")]
      get {
        const string __id = "getRespectSslWarning.()Z";
        try {
          return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        } finally {
        }
      }
    }
    /// <summary>
    /// The returned object is exposed through the IResponseInterceptor interface; a null Java
    /// result gives null.
    /// </summary>
    public unsafe global::Com.Caldeza.MobileFoundation.DataProvider.IResponseInterceptor? ResponseInterceptor {
      [global::Android.Runtime.Register ("getResponseInterceptor", "()Lcom/caldeza/mobileFoundation/dataProvider/ResponseInterceptor;", "")]
      get {
        const string __id = "getResponseInterceptor.()Lcom/caldeza/mobileFoundation/dataProvider/ResponseInterceptor;";
        try {
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
          return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.IResponseInterceptor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }
    public unsafe long WriteTimeoutInSec {
      [global::Android.Runtime.Register ("getWriteTimeoutInSec", "()J", "")]
      get {
        const string __id = "getWriteTimeoutInSec.()J";
        try {
          return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
        } finally {
        }
      }
    }
    /// <summary>
    /// The ComponentN methods return the Java object's values by position, each using the same
    /// id-then-invoke pattern as the properties with the matching JNI return type.
    /// </summary>
    [global::Android.Runtime.Register ("component1", "()Z", "")]
    public unsafe bool Component1 ()
    {
      const string __id = "component1.()Z";
      try {
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
      } finally {
      }
    }
    /// <summary>
    /// Component10 and Component11 both return java.lang.String converted to C# strings, null when
    /// Java returns null.
    /// </summary>
    [global::Android.Runtime.Register ("component10", "()Ljava/lang/String;", "")]
    public unsafe string? Component10 ()
    {
      const string __id = "component10.()Ljava/lang/String;";
      try {
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }
    [global::Android.Runtime.Register ("component11", "()Ljava/lang/String;", "")]
    public unsafe string? Component11 ()
    {
      const string __id = "component11.()Ljava/lang/String;";
      try {
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }
    /// <summary>
    /// Like CacheMaxSize, this returns a nullable java.lang.Long wrapper, not a primitive long.
    /// </summary>
    [global::Android.Runtime.Register ("component12", "()Ljava/lang/Long;", "")]
    public unsafe global::Java.Lang.Long? Component12 ()
    {
      const string __id = "component12.()Ljava/lang/Long;";
      try {
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }
    [global::Android.Runtime.Register ("component2", "()Z", "")]
    public unsafe bool Component2 ()
    {
      const string __id = "component2.()Z";
      try {
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
      } finally {
      }
    }
    [global::Android.Runtime.Register ("component4", "()Z", "")]
    public unsafe bool Component4 ()
    {
      const string __id = "component4.()Z";
      try {
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
      } finally {
      }
    }
    /// <summary>
    /// Component5, Component6 and Component7 each call a separate Java method with signature "()J"
    /// and return a C# long.
    /// </summary>
    [global::Android.Runtime.Register ("component5", "()J", "")]
    public unsafe long Component5 ()
    {
      const string __id = "component5.()J";
      try {
        return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
      } finally {
      }
    }
    [global::Android.Runtime.Register ("component6", "()J", "")]
    public unsafe long Component6 ()
    {
      const string __id = "component6.()J";
      try {
        return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
      } finally {
      }
    }
    [global::Android.Runtime.Register ("component7", "()J", "")]
    public unsafe long Component7 ()
    {
      const string __id = "component7.()J";
      try {
        return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
      } finally {
      }
    }
    /// <summary>
    /// The id string must repeat the full JNI descriptor of ResponseInterceptor, since lookup
    /// matches on both name and signature.
    /// </summary>
    [global::Android.Runtime.Register ("component8", "()Lcom/caldeza/mobileFoundation/dataProvider/ResponseInterceptor;", "")]
    public unsafe global::Com.Caldeza.MobileFoundation.DataProvider.IResponseInterceptor? Component8 ()
    {
      const string __id = "component8.()Lcom/caldeza/mobileFoundation/dataProvider/ResponseInterceptor;";
      try {
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.IResponseInterceptor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }
    [global::Android.Runtime.Register ("component9", "()Lkotlin/jvm/functions/Function3;", "")]
    public unsafe global::Kotlin.Jvm.Functions.IFunction3? Component9 ()
    {
      const string __id = "component9.()Lkotlin/jvm/functions/Function3;";
      try {
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction3> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }
  }
}
