/*
 * Wraps a Java container object so managed code can call its load and resolve methods, and
 * provides static callbacks so Java can call a managed implementation of both. The wrapper
 * implements IIoCContainer and IIoCResolver, and the resolve callback reaches Resolve through an
 * IIoCResolver-typed variable. Construction checks the handle against the interface class and pins
 * the object's runtime class, against which each method ID is looked up lazily on first use;
 * Dispose releases that class reference.
 */
using System;
using Android.Runtime;

namespace Com.Caldeza.Sce.Common.Interfaces {
	/// <summary>
	///  The IIoCContainerInvoker class forwards calls on IIoCContainer to a Java
	/// object that implements com.caldeza.sce.common.interfaces.IoCContainer.
	/// </summary>
	[Register ("com/caldeza/sce/common/interfaces/IoCContainer", DoNotGenerateAcw=true)]
	internal class IIoCContainerInvoker : Java.Lang.Object, IIoCContainer, IIoCResolver {

		/// <summary>
		/// Shared peer-member data for the interface type, from which JniPeerMembers, ThresholdType
		/// and the Validate class handle are taken.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/interfaces/IoCContainer", typeof (IIoCContainerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IIoCContainer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IIoCContainer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated inside the base-constructor argument, so a mismatched handle throws,
			// naming its real class, before a wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.caldeza.sce.common.interfaces.IoCContainer'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroed after release so that Dispose called again deletes nothing.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIoCContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to this JNI frame; a global copy is
			// kept for later lookups and the local one freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_load;

		static Delegate GetLoadHandler ()
		{
			// Creates the wrapped delegate once and returns the cached one afterwards.
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Load));
			return cb_load;
		}

		/// <summary>
		/// Java-to-managed entry for load; with no arguments to convert, it only wraps the calling
		/// object without taking ownership and runs Load.
		/// </summary>
		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			var container = Java.Lang.Object.GetObject<IIoCContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			container.Load ();
		}

		IntPtr id_load;

		public void Load ()
		{
			// The descriptor means no parameters and a void return, so no argument array is built
			// and CallVoidMethod is used.
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			JNIEnv.CallVoidMethod (Handle, id_load);
		}

		static Delegate cb_resolve_Lkotlin_reflect_KClass_;

		static Delegate GetResolve_Lkotlin_reflect_KClass_Handler ()
		{
			if (cb_resolve_Lkotlin_reflect_KClass_ == null)
				cb_resolve_Lkotlin_reflect_KClass_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Resolve_Lkotlin_reflect_KClass_));
			return cb_resolve_Lkotlin_reflect_KClass_;
		}

		static IntPtr n_Resolve_Lkotlin_reflect_KClass_ (IntPtr jnienv, IntPtr native__this, IntPtr native_klass)
		{
			// Assigning the container wrapper to an IIoCResolver variable is valid only because
			// IIoCContainer converts implicitly to IIoCResolver; Resolve is then called through
			// that variable.
			IIoCResolver resolver = Java.Lang.Object.GetObject<IIoCContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var klass = Java.Lang.Object.GetObject<Kotlin.Reflect.IKClass> (native_klass, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (resolver.Resolve (klass));
		}

		IntPtr id_resolve_Lkotlin_reflect_KClass_;

		public unsafe Java.Lang.Object Resolve (Kotlin.Reflect.IKClass klass)
		{
			// Cached per instance after the first lookup; the descriptor takes one KClass and
			// returns Object.
			if (id_resolve_Lkotlin_reflect_KClass_ == IntPtr.Zero)
				id_resolve_Lkotlin_reflect_KClass_ = JNIEnv.GetMethodID (class_ref, "resolve", "(Lkotlin/reflect/KClass;)Ljava/lang/Object;");
			JValue* args = stackalloc JValue [1];
			// A null klass is passed to Java as a null reference.
			args [0] = new JValue (klass == null ? IntPtr.Zero : ((Java.Lang.Object) klass).Handle);
			// The returned local reference is transferred to the managed wrapper, which takes over
			// its release.
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_resolve_Lkotlin_reflect_KClass_, args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
