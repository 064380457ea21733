/*
 * Lets managed code call the resolve method of a Java object that implements IoCResolver, and lets
 * Java calls on that interface reach a managed implementation. The constructor checks the handle
 * against the interface class and then keeps a global reference to the object's own runtime class.
 * Resolve looks up its method ID against that class once and reuses it, and Dispose releases the
 * class reference. Calls coming from Java go through a cached delegate that unwraps the JNI
 * arguments, calls the managed Resolve and returns a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces;

[global::Android.Runtime.Register ("com/caldeza/sce/common/interfaces/IoCResolver", DoNotGenerateAcw=true)]
internal class IIoCResolverInvoker
	: global::Java.Lang.Object
	, IIoCResolver
{
	/// <summary>
	/// Shared by all instances and built on first request, so the marshalling wrapper is created
	/// only once.
	/// </summary>
	static System.Delegate? cb_resolve_Lkotlin_reflect_KClass_;
#pragma warning disable 0169
	static System.Delegate GetResolve_Lkotlin_reflect_KClass_Handler ()
	{
		if (cb_resolve_Lkotlin_reflect_KClass_ is null)
			cb_resolve_Lkotlin_reflect_KClass_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Resolve_Lkotlin_reflect_KClass_);
		return cb_resolve_Lkotlin_reflect_KClass_;
	}

	/// <summary>
	/// The incoming references belong to the JNI caller, so they are wrapped with DoNotTransfer and
	/// not released here.
	/// </summary>
	static IntPtr n_Resolve_Lkotlin_reflect_KClass_ (IntPtr jnienv, IntPtr native__this, IntPtr native_klass)
	{
		global::Com.Caldeza.Sce.Common.Interfaces.IIoCResolver __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IIoCResolver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Reflect.IKClass? klass = global::Java.Lang.Object.GetObject<global::Kotlin.Reflect.IKClass> (native_klass, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = __this.Resolve (klass);
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID, filled from class_ref on the first Resolve call; zero means it has
	/// not been looked up yet.
	/// </summary>
	IntPtr id_resolve_Lkotlin_reflect_KClass_;
	public unsafe global::Java.Lang.Object Resolve (global::Kotlin.Reflect.IKClass? klass)
	{
		if (id_resolve_Lkotlin_reflect_KClass_ == IntPtr.Zero)
			id_resolve_Lkotlin_reflect_KClass_ = JNIEnv.GetMethodID (class_ref, "resolve", "(Lkotlin/reflect/KClass;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [1];
		// A null klass reaches Java as a null reference (IntPtr.Zero).
		__args [0] = new JValue (klass == null ? IntPtr.Zero : ((global::Java.Lang.Object) klass).Handle);
		// TransferLocalRef gives the wrapper ownership of the local reference that the call
		// returns.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_resolve_Lkotlin_reflect_KClass_, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/common/interfaces/IoCResolver", typeof (IIoCResolverInvoker));
	static IntPtr java_class_ref {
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
	protected override IntPtr ThresholdClass {
		get {
			return class_ref;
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
	/// Global reference to this object's runtime class, set in the constructor and zeroed in
	/// Dispose; method IDs are looked up against it.
	/// </summary>
	IntPtr class_ref;

	public static new global::Com.Caldeza.Sce.Common.Interfaces.IIoCResolver GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IIoCResolver> (handle, transfer)!;
	}

	/// <summary>
	/// Runs as the base-constructor argument, so a handle to a non-IoCResolver object throws
	/// InvalidCastException before the wrapper exists.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.common.interfaces.IoCResolver"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing after the delete keeps a second Dispose from freeing the same global reference
		// again.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IIoCResolverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference tied to the current JNI frame, so it is
		// promoted to a global one for later calls and then freed.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

}
