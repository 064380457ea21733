/*
 * Binds seven Java interfaces to managed interfaces: a locale provider, an in-app core interface
 * and its listener, an analytics event and an analytics sink, and two push-provisioning listeners.
 * Each managed interface carries Register attributes that tie every member to a Java method name,
 * its JNI descriptor and a connector method on an internal invoker class. Calls from C# go through
 * the invoker. It checks the handle's class at construction and keeps a global reference to the
 * object's runtime class. It looks up each method ID on first use, packs arguments into JValue
 * slots and wraps the result. Calls from Java into a managed implementation run the other way,
 * through static n_ methods that the connector getters hand out as delegates typed by the marshal
 * delegates at the end.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Caldeza.Meplocale {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleProvider']"
	[Register ("com/caldeza/meplocale/MepLocaleProvider", "", "Com.Caldeza.Meplocale.IMepLocaleProviderInvoker")]
	public interface IMepLocaleProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleProvider']/property[@name='locale']"
		// Java method descriptor: "()Ljava/util/Locale;"
		global::Java.Util.Locale? Locale {
			// MepLocaleProvider exposes only a getter for locale. This read-only view contrasts
			// with MepLocaleManager, which can also set it.
			[Register ("getLocale", "()Ljava/util/Locale;", "GetGetLocaleHandler:Com.Caldeza.Meplocale.IMepLocaleProviderInvoker, PushProvAndroidBindingLib")]
				get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleProvider']/property[@name='supportedLocalesForSdk']"
		// Java method descriptor: "()Ljava/util/List<Lcom/caldeza/meplocale/model/SupportedLocale;>;"
		global::System.Collections.Generic.IList<global::Com.Caldeza.Meplocale.Model.SupportedLocale> SupportedLocalesForSdk {
			// The list is erased to java.util.List in the signature, and elements are typed as
			// SupportedLocale only on the managed side.
			[Register ("getSupportedLocalesForSdk", "()Ljava/util/List;", "GetGetSupportedLocalesForSdkHandler:Com.Caldeza.Meplocale.IMepLocaleProviderInvoker, PushProvAndroidBindingLib")]
				get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleProvider']/method[@name='getLocaleForSdk' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLocaleForSdk", "(Ljava/lang/String;)Ljava/util/Locale;", "GetGetLocaleForSdk_Ljava_lang_String_Handler:Com.Caldeza.Meplocale.IMepLocaleProviderInvoker, PushProvAndroidBindingLib")]
		unsafe global::Java.Util.Locale? GetLocaleForSdk (string? sdkName);
	}

	/// <summary>
	/// Invoker that lets a Java object implementing MepLocaleProvider be called through the managed
	/// IMepLocaleProvider interface, and whose connectors let Java call a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/meplocale/MepLocaleProvider", DoNotGenerateAcw=true)]
	internal class IMepLocaleProviderInvoker : global::Java.Lang.Object, IMepLocaleProvider {

		/// <summary>
		/// Peer-member table for the Java interface, keyed by its slash-separated JNI name and the
		/// invoker type. The JNI name has to match the Register attributes on this class and on
		/// IMepLocaleProvider, because java_class_ref and JniPeerMembers both read from this one
		/// static instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/meplocale/MepLocaleProvider", typeof (IMepLocaleProviderInvoker));

		/// <summary>
		/// Handle of the interface class itself, taken from the shared member table. Validate tests
		/// against it. Unlike class_ref, it is static, shared by all instances and never released
		/// here.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the shared member table, so every instance resolves peer
		/// operations against the same interface entry.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are overrides required by the base. Here the class
		/// handle is this instance's class_ref, which reads IntPtr.Zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the managed type recorded in the member table, which is
		/// IMepLocaleProviderInvoker as passed to XAPeerMembers above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface class.
		/// The constructor creates it and Dispose deletes it. Every GetMethodID call below resolves
		/// against it, so method IDs come from the concrete Java class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Runs inside the base(...) argument list. A handle whose object does not implement
		/// MepLocaleProvider therefore throws InvalidCastException before the base constructor ever
		/// takes the handle. The message pairs the object's actual Java class name with the
		/// expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.meplocale.MepLocaleProvider"));
			// Returns the handle unchanged; the check is the method's only effect.
			return handle;
		}

		/// <summary>
		/// Deletes class_ref before the base releases the object handle. Zeroing the field
		/// afterwards makes any repeated Dispose skip the delete, so the global reference is freed
		/// only once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// transfer is passed through to the base and decides how the incoming handle is owned; for
		/// example, TransferLocalRef hands a local reference over to this wrapper. The body then
		/// derives class_ref from the validated object.
		/// </summary>
		public IMepLocaleProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so that it stays valid across later calls and threads
			// until Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Freeing it keeps
			// the frame's local-reference table from growing with every invoker created.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getLocale path. It stays null until the
		/// connector is first asked for it and is reused after that.
		/// </summary>
		static Delegate? cb_getLocale;
#pragma warning disable 0169
		/// <summary>
		/// This name appears in the getLocale connector string on the interface, and the runtime
		/// finds it by that name when registering native methods for a managed implementation. A
		/// rename breaks registration without any C# call site failing. The _JniMarshal_PP_L cast
		/// fixes the native shape: JNIEnv and receiver in, a reference out.
		/// </summary>
		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale is null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocale);
			return cb_getLocale;
		}

		/// <summary>
		/// Runs when Java calls getLocale on the Java peer of a managed IMepLocaleProvider. The
		/// receiver handle is borrowed (DoNotTransfer), so the wrapper does not free it. The !
		/// asserts that the handle maps to a managed object.
		/// </summary>
		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Meplocale.IMepLocaleProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Locale is handed back as a fresh local reference, which Java owns once
			// the call returns.
			return JNIEnv.ToLocalJniHandle (__this.Locale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLocale, IntPtr.Zero until the first call. It is an instance field, so
		/// each invoker looks the ID up once against its own class_ref, and later calls skip
		/// GetMethodID.
		/// </summary>
		IntPtr id_getLocale;
		public unsafe global::Java.Util.Locale? Locale {
			get {
				if (id_getLocale == IntPtr.Zero)
					id_getLocale = JNIEnv.GetMethodID (class_ref, "getLocale", "()Ljava/util/Locale;");
				// CallObjectMethod yields a local reference. TransferLocalRef lets GetObject take
				// it over and release it after wrapping, so repeated reads do not pile up
				// references. A Java null yields a null Locale.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallObjectMethod (Handle, id_getLocale), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getSupportedLocalesForSdk, built lazily in the same way as
		/// cb_getLocale.
		/// </summary>
		static Delegate? cb_getSupportedLocalesForSdk;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the getSupportedLocalesForSdk connector string. The Java method
		/// is a getter with no arguments, hence _JniMarshal_PP_L.
		/// </summary>
		static Delegate GetGetSupportedLocalesForSdkHandler ()
		{
			if (cb_getSupportedLocalesForSdk is null)
				cb_getSupportedLocalesForSdk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedLocalesForSdk);
			return cb_getSupportedLocalesForSdk;
		}

		/// <summary>
		/// The managed implementation's IList is converted through JavaList&lt;SupportedLocale&gt;
		/// into a Java list handle before it is returned to Java.
		/// </summary>
		static IntPtr n_GetSupportedLocalesForSdk (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Meplocale.IMepLocaleProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Meplocale.Model.SupportedLocale>.ToLocalJniHandle (__this.SupportedLocalesForSdk);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getSupportedLocalesForSdk, looked up on the first read.
		/// </summary>
		IntPtr id_getSupportedLocalesForSdk;
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Meplocale.Model.SupportedLocale> SupportedLocalesForSdk {
			get {
				// The descriptor must be the erased ()Ljava/util/List; form. GetMethodID matches
				// descriptors exactly, and a descriptor that includes the element type is not a
				// valid JNI descriptor, so the lookup would fail.
				if (id_getSupportedLocalesForSdk == IntPtr.Zero)
					id_getSupportedLocalesForSdk = JNIEnv.GetMethodID (class_ref, "getSupportedLocalesForSdk", "()Ljava/util/List;");
				// JavaList wraps the returned list handle and takes over its local reference,
				// exposing the elements as SupportedLocale. The ! declares the result non-null to
				// fit the non-nullable IList in the interface.
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Meplocale.Model.SupportedLocale>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSupportedLocalesForSdk), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector delegate for getLocaleForSdk(String). _JniMarshal_PPL_L fits one reference
		/// argument and a reference result.
		/// </summary>
		static Delegate? cb_getLocaleForSdk_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLocaleForSdk_Ljava_lang_String_Handler ()
		{
			if (cb_getLocaleForSdk_Ljava_lang_String_ is null)
				cb_getLocaleForSdk_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLocaleForSdk_Ljava_lang_String_);
			return cb_getLocaleForSdk_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the SDK name as a borrowed string handle. GetString copies it into a managed
		/// string without freeing the handle.
		/// </summary>
		static IntPtr n_GetLocaleForSdk_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Meplocale.IMepLocaleProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? sdkName = JNIEnv.GetString (native_sdkName, JniHandleOwnership.DoNotTransfer);
			// The Locale that the managed implementation returns goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetLocaleForSdk (sdkName));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getLocaleForSdk, used by every later call on this instance.
		/// </summary>
		IntPtr id_getLocaleForSdk_Ljava_lang_String_;
		public unsafe global::Java.Util.Locale? GetLocaleForSdk (string? sdkName)
		{
			if (id_getLocaleForSdk_Ljava_lang_String_ == IntPtr.Zero)
				id_getLocaleForSdk_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLocaleForSdk", "(Ljava/lang/String;)Ljava/util/Locale;");
			// Creates a Java string local reference from sdkName. It must outlive
			// CallObjectMethod, which is why it is deleted only after the call returns.
			IntPtr native_sdkName = JNIEnv.NewString (sdkName);
			// One JValue slot per Java parameter, allocated on the stack. The count has to match
			// the descriptor; here (Ljava/lang/String;) gives exactly one slot.
			JValue* __args = stackalloc JValue [1];
			// The slot holds the string's reference, and JNI reads arguments by position.
			__args [0] = new JValue (native_sdkName);
			// GetObject takes over the returned Locale's local reference before the argument
			// string is released.
			global::Java.Util.Locale? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallObjectMethod (Handle, id_getLocaleForSdk_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the argument string so that its reference does not stay in the current JNI
			// frame.
			JNIEnv.DeleteLocalRef (native_sdkName);
			return __ret;
		}
	}
}

namespace Com.Caldeza.MobileEnablement.InAppCore {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppCoreInterface']"
	[Register ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreInterface", "", "Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterfaceInvoker")]
	public interface ICaldezaInAppCoreInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppCoreInterface']/property[@name='listener']"
		// Java method descriptor: "()Lcom/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreListener;"
		global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreListener? Listener {
			// The listener is read-only here. Its callbacks, initializationSuccess and
			// initializationFailure, receive the core interface instance that raised them.
			[Register ("getListener", "()Lcom/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreListener;", "GetGetListenerHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterfaceInvoker, PushProvAndroidBindingLib")]
				get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppCoreInterface']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation']]"
		[Register ("initialize", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetInitialize_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterfaceInvoker, PushProvAndroidBindingLib")]
		unsafe global::Java.Lang.Object? Initialize (global::Kotlin.Coroutines.IContinuation? p0);
	}

	/// <summary>
	/// Invoker that lets a Java object implementing CaldezaInAppCoreInterface be called through the managed
	/// ICaldezaInAppCoreInterface interface, and whose connectors let Java call a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreInterface", DoNotGenerateAcw=true)]
	internal class ICaldezaInAppCoreInterfaceInvoker : global::Java.Lang.Object, ICaldezaInAppCoreInterface {

		/// <summary>
		/// Member table for CaldezaInAppCoreInterface, with the same role as in the locale invoker.
		/// Any change to this JNI name must also be made in the two Register attributes that name
		/// this interface.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreInterface", typeof (ICaldezaInAppCoreInterfaceInvoker));

		/// <summary>
		/// Static handle of the core interface class, used only by Validate below.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class is the wrapped object's runtime class, taken from class_ref rather
		/// than java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this instance. The constructor creates it and Dispose
		/// deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Before the base takes ownership, rejects any handle whose object is not a
		/// CaldezaInAppCoreInterface, throwing InvalidCastException with both class names.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.inAppCore.CaldezaInAppCoreInterface"));
			return handle;
		}

		/// <summary>
		/// Order matters: the class reference is freed and zeroed first, then the base disposes the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated as part of the base-constructor argument, so construction fails
		/// early on a wrong type. The body then turns the object's class into a global reference
		/// and drops the temporary local one.
		/// </summary>
		public ICaldezaInAppCoreInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lazily created delegate for the Java-to-managed getListener path.
		/// </summary>
		static Delegate? cb_getListener;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the getListener connector string on the interface, so it has no C#
		/// callers.
		/// </summary>
		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener is null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListener);
			return cb_getListener;
		}

		/// <summary>
		/// Called from Java on a managed core-interface implementation. The listener it returns is
		/// handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getListener, cached per instance after the first read.
		/// </summary>
		IntPtr id_getListener;
		public unsafe global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreListener? Listener {
			get {
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreListener;");
				// GetObject wraps the returned listener as ICaldezaInAppCoreListener. The Register
				// attribute on that interface names ICaldezaInAppCoreListenerInvoker as its
				// wrapper for Java objects.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreListener> (JNIEnv.CallObjectMethod (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for initialize(Continuation).
		/// </summary>
		static Delegate? cb_initialize_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PPL_L because initialize takes one reference argument, the
		/// Continuation, and returns a reference.
		/// </summary>
		static Delegate GetInitialize_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_initialize_Lkotlin_coroutines_Continuation_ is null)
				cb_initialize_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Initialize_Lkotlin_coroutines_Continuation_);
			return cb_initialize_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-to-managed entry for initialize. The continuation handle is borrowed and wrapped
		/// without taking ownership. The managed result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Initialize_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null continuation gives a null p0, which the interface signature permits.
			global::Kotlin.Coroutines.IContinuation? p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Initialize (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for initialize, resolved against the runtime class in class_ref.
		/// </summary>
		IntPtr id_initialize_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// The Java side takes a kotlin.coroutines.Continuation and returns a plain Object. This
		/// binding adds no typing, so the caller has to interpret whatever object comes back.
		/// </summary>
		public unsafe global::Java.Lang.Object? Initialize (global::Kotlin.Coroutines.IContinuation? p0)
		{
			if (id_initialize_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_initialize_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// One stack slot for the single Continuation argument.
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as IntPtr.Zero, which JNI reads as null. Otherwise the peer's
			// existing handle is passed borrowed, so no reference is created or freed here, unlike
			// the string argument in GetLocaleForSdk.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Whatever object initialize returns is wrapped as a plain Java.Lang.Object, and the
			// wrapper takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_initialize_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Com.Caldeza.MobileEnablement.InAppCore {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppCoreListener']"
	[Register ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreListener", "", "Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreListenerInvoker")]
	public interface ICaldezaInAppCoreListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppCoreListener']/method[@name='initializationFailure' and count(parameter)=2 and parameter[1][@type='com.caldeza.mobileEnablement.inAppCore.CaldezaInAppCoreInterface'] and parameter[2][@type='com.caldeza.mobileEnablement.inAppCore.VICError']]"
		[Register ("initializationFailure", "(Lcom/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreInterface;Lcom/caldeza/mobileEnablement/inAppCore/VICError;)V", "GetInitializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_Handler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreListenerInvoker, PushProvAndroidBindingLib")]
		unsafe void InitializationFailure (global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterface? coreInterface, global::Com.Caldeza.MobileEnablement.InAppCore.VICError? error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppCoreListener']/method[@name='initializationSuccess' and count(parameter)=2 and parameter[1][@type='com.caldeza.mobileEnablement.inAppCore.CaldezaInAppCoreInterface'] and parameter[2][@type='com.caldeza.mobileEnablement.inAppCore.VICInitResponse']]"
		[Register ("initializationSuccess", "(Lcom/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreInterface;Lcom/caldeza/mobileEnablement/inAppCore/VICInitResponse;)V", "GetInitializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_Handler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreListenerInvoker, PushProvAndroidBindingLib")]
		unsafe void InitializationSuccess (global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterface? coreInterface, global::Com.Caldeza.MobileEnablement.InAppCore.VICInitResponse? response);
	}

	/// <summary>
	/// Invoker that lets a Java object implementing CaldezaInAppCoreListener be called through the managed
	/// ICaldezaInAppCoreListener interface, and whose connectors let Java call a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreListener", DoNotGenerateAcw=true)]
	internal class ICaldezaInAppCoreListenerInvoker : global::Java.Lang.Object, ICaldezaInAppCoreListener {

		/// <summary>
		/// Member table for CaldezaInAppCoreListener, keyed by the same JNI name as the Register
		/// attributes on the listener interface and this invoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreListener", typeof (ICaldezaInAppCoreListenerInvoker));

		/// <summary>
		/// Interface class handle from the member table, read only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the shared member table to the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-instance global class reference, valid from the constructor until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The same instance-of check as in the other invokers, naming CaldezaInAppCoreListener in
		/// the exception.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.inAppCore.CaldezaInAppCoreListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once, then lets the base dispose the wrapped listener.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps a Java listener after confirming its type, then captures its class as a global
		/// reference.
		/// </summary>
		public ICaldezaInAppCoreListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for initializationFailure, built on first request.
		/// </summary>
		static Delegate? cb_initializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the initializationFailure connector string. _JniMarshal_PPLL_V
		/// fits two reference arguments and no result.
		/// </summary>
		static Delegate GetInitializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_Handler ()
		{
			if (cb_initializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_ is null)
				cb_initializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_);
			return cb_initializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_;
		}

		/// <summary>
		/// Entry point when Java reports a failed initialization to a managed listener. Both
		/// arguments arrive as borrowed handles. Each is wrapped as its managed type and passed on
		/// in the Java order: core interface first, error second.
		/// </summary>
		static void n_InitializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coreInterface, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The core interface is wrapped without ownership, so the wrapper never deletes Java's
			// reference.
			global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterface? coreInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterface> (native_coreInterface, JniHandleOwnership.DoNotTransfer);
			global::Com.Caldeza.MobileEnablement.InAppCore.VICError? error = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.VICError> (native_error, JniHandleOwnership.DoNotTransfer);
			// The callback returns nothing, so there is nothing to convert back for Java.
			__this.InitializationFailure (coreInterface, error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for initializationFailure. Its descriptor lists both parameter types
		/// and ends in V for void.
		/// </summary>
		IntPtr id_initializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_;
		public unsafe void InitializationFailure (global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterface? coreInterface, global::Com.Caldeza.MobileEnablement.InAppCore.VICError? error)
		{
			if (id_initializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_ == IntPtr.Zero)
				id_initializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_ = JNIEnv.GetMethodID (class_ref, "initializationFailure", "(Lcom/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreInterface;Lcom/caldeza/mobileEnablement/inAppCore/VICError;)V");
			// Two stack slots, filled in descriptor order. Swapping them would pass the error
			// where the core interface is expected.
			JValue* __args = stackalloc JValue [2];
			// Null arguments are sent as IntPtr.Zero. Non-null ones pass their existing handles
			// without creating new references.
			__args [0] = new JValue (coreInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) coreInterface).Handle);
			__args [1] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
			// CallVoidMethod is used because the Java method returns void, so there is no result
			// handle to release.
			JNIEnv.CallVoidMethod (Handle, id_initializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_, __args);
		}

		/// <summary>
		/// Delegate for initializationSuccess, cached in the same way as the failure delegate.
		/// </summary>
		static Delegate? cb_initializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Has the same PPLL_V shape as the failure connector, since both callbacks take two
		/// references and return void.
		/// </summary>
		static Delegate GetInitializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_Handler ()
		{
			if (cb_initializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_ is null)
				cb_initializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_);
			return cb_initializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_;
		}

		/// <summary>
		/// Managed-side entry for a successful initialization. The receiver, core interface and
		/// VICInitResponse arrive as borrowed handles and are wrapped before the call.
		/// </summary>
		static void n_InitializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coreInterface, IntPtr native_response)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterface? coreInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterface> (native_coreInterface, JniHandleOwnership.DoNotTransfer);
			// A Java null response becomes a null VICInitResponse.
			global::Com.Caldeza.MobileEnablement.InAppCore.VICInitResponse? response = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.InAppCore.VICInitResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.InitializationSuccess (coreInterface, response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for initializationSuccess. It is separate from the failure ID because
		/// the two descriptors differ in their second parameter.
		/// </summary>
		IntPtr id_initializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_;
		public unsafe void InitializationSuccess (global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterface? coreInterface, global::Com.Caldeza.MobileEnablement.InAppCore.VICInitResponse? response)
		{
			if (id_initializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_ == IntPtr.Zero)
				id_initializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_ = JNIEnv.GetMethodID (class_ref, "initializationSuccess", "(Lcom/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreInterface;Lcom/caldeza/mobileEnablement/inAppCore/VICInitResponse;)V");
			// Index 0 holds the core interface and index 1 the response, matching the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (coreInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) coreInterface).Handle);
			__args [1] = new JValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
			// Invokes the Java listener's callback. The handles passed stay owned by their managed
			// peers.
			JNIEnv.CallVoidMethod (Handle, id_initializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_, __args);
		}
	}
}

namespace Com.Caldeza.MobileEnablement.MepAnalytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='AnalyticsEvent']"
	[Register ("com/caldeza/mobileEnablement/mepAnalytics/AnalyticsEvent", "", "Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEventInvoker")]
	public interface IAnalyticsEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='AnalyticsEvent']/property[@name='category']"
		// Java method descriptor: "()Ljava/lang/String;"
		string? Category {
			// Each getter is bound to a Java getter through the name, signature and connector in
			// this attribute. All three must stay in step with the Java class.
			[Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler:Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEventInvoker, PushProvAndroidBindingLib")]
				get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='AnalyticsEvent']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Ljava/util/Map;", "GetBuildHandler:Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEventInvoker, PushProvAndroidBindingLib")]
		unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? Build ();

		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='AnalyticsEvent']/property[@name='label']"
		// Java method descriptor: "()Ljava/lang/String;"
		string? Label {
			// This returns a Java String converted to a managed string, and a Java null becomes a
			// C# null.
			[Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler:Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEventInvoker, PushProvAndroidBindingLib")]
				get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='AnalyticsEvent']/property[@name='name']"
		// Java method descriptor: "()Ljava/lang/String;"
		string? Name {
			// The connector names IAnalyticsEventInvoker. It is resolved by name at runtime, so it
			// must keep this spelling and assembly.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEventInvoker, PushProvAndroidBindingLib")]
				get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='AnalyticsEvent']/property[@name='parameters']"
		// Java method descriptor: "()Ljava/util/Map<Ljava/lang/String;Ljava/lang/Object;>;"
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? Parameters {
			// The erased signature returns java.util.Map. The String-to-Object typing is applied
			// only when it is wrapped as an IDictionary.
			[Register ("getParameters", "()Ljava/util/Map;", "GetGetParametersHandler:Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEventInvoker, PushProvAndroidBindingLib")]
				get;
		}
	}

	/// <summary>
	/// Invoker that lets a Java object implementing AnalyticsEvent be called through the managed
	/// IAnalyticsEvent interface, and whose connectors let Java call a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/mepAnalytics/AnalyticsEvent", DoNotGenerateAcw=true)]
	internal class IAnalyticsEventInvoker : global::Java.Lang.Object, IAnalyticsEvent {

		/// <summary>
		/// Member table for AnalyticsEvent. Its name must match the JNI path used in the Register
		/// attributes on IAnalyticsEvent.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/mepAnalytics/AnalyticsEvent", typeof (IAnalyticsEventInvoker));

		/// <summary>
		/// Static interface class handle, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for this instance, which is the runtime class held in class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the event object's runtime class. All five method-ID lookups in this
		/// class resolve against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Throws InvalidCastException when the handle's object is not an AnalyticsEvent, before
		/// the base stores the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.mepAnalytics.AnalyticsEvent"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref and zeroes it so that a repeated dispose is harmless, then disposes the
		/// base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle, then derives the global class reference from the object through a
		/// short-lived local reference.
		/// </summary>
		public IAnalyticsEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Connector delegate for getCategory, created once and reused.
		/// </summary>
		static Delegate? cb_getCategory;
#pragma warning disable 0169
		static Delegate GetGetCategoryHandler ()
		{
			if (cb_getCategory is null)
				cb_getCategory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCategory);
			return cb_getCategory;
		}

		/// <summary>
		/// Java-to-managed getCategory. The managed string is copied into a new Java string, and
		/// Java receives that local reference.
		/// </summary>
		static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Category);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getCategory.
		/// </summary>
		IntPtr id_getCategory;
		public unsafe string? Category {
			get {
				if (id_getCategory == IntPtr.Zero)
					id_getCategory = JNIEnv.GetMethodID (class_ref, "getCategory", "()Ljava/lang/String;");
				// GetString copies the returned Java string and, with TransferLocalRef, frees its
				// local reference, so the managed result holds no JNI handle.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCategory), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for build().
		/// </summary>
		static Delegate? cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build is null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		/// <summary>
		/// The managed implementation's dictionary is converted into a Java map through
		/// JavaDictionary&lt;string, Java.Lang.Object&gt; before it is returned.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for build.
		/// </summary>
		IntPtr id_build;
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/util/Map;");
			// Wraps the returned java.util.Map as an IDictionary with string keys and
			// Java.Lang.Object values, taking over its local reference. Build and Parameters use
			// the same conversion, so both return the same dictionary type.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector delegate for getLabel.
		/// </summary>
		static Delegate? cb_getLabel;
#pragma warning disable 0169
		static Delegate GetGetLabelHandler ()
		{
			if (cb_getLabel is null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLabel);
			return cb_getLabel;
		}

		/// <summary>
		/// getLabel called from Java: the managed Label is returned as a new Java string reference.
		/// </summary>
		static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Label);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getLabel.
		/// </summary>
		IntPtr id_getLabel;
		public unsafe string? Label {
			get {
				if (id_getLabel == IntPtr.Zero)
					id_getLabel = JNIEnv.GetMethodID (class_ref, "getLabel", "()Ljava/lang/String;");
				// The same string round trip as Category: call, copy into a managed string, free
				// the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLabel), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getName.
		/// </summary>
		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName is null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// getName called from Java, following the same steps as n_GetCategory and n_GetLabel.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getName.
		/// </summary>
		IntPtr id_getName;
		public unsafe string? Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Reads the Java name string and copies it into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getParameters.
		/// </summary>
		static Delegate? cb_getParameters;
#pragma warning disable 0169
		static Delegate GetGetParametersHandler ()
		{
			if (cb_getParameters is null)
				cb_getParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParameters);
			return cb_getParameters;
		}

		/// <summary>
		/// The managed Parameters go back to Java as a map built through JavaDictionary.
		/// </summary>
		static IntPtr n_GetParameters (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Parameters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getParameters.
		/// </summary>
		IntPtr id_getParameters;
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? Parameters {
			get {
				if (id_getParameters == IntPtr.Zero)
					id_getParameters = JNIEnv.GetMethodID (class_ref, "getParameters", "()Ljava/util/Map;");
				// Wraps the returned map with TransferLocalRef, the same conversion Build uses.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getParameters), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Com.Caldeza.MobileEnablement.MepAnalytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='IMepAnalytics']"
	[Register ("com/caldeza/mobileEnablement/mepAnalytics/IMepAnalytics", "", "Com.Caldeza.MobileEnablement.MepAnalytics.IMepAnalyticsInvoker")]
	public interface IMepAnalytics : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='IMepAnalytics']/method[@name='pushEvent' and count(parameter)=1 and parameter[1][@type='com.caldeza.mobileEnablement.mepAnalytics.AnalyticsEvent']]"
		[Register ("pushEvent", "(Lcom/caldeza/mobileEnablement/mepAnalytics/AnalyticsEvent;)V", "GetPushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_Handler:Com.Caldeza.MobileEnablement.MepAnalytics.IMepAnalyticsInvoker, PushProvAndroidBindingLib")]
		unsafe void PushEvent (global::Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEvent? e);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='IMepAnalytics']/method[@name='setUserProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setUserProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetUserProperty_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Caldeza.MobileEnablement.MepAnalytics.IMepAnalyticsInvoker, PushProvAndroidBindingLib")]
		unsafe void SetUserProperty (string? key, global::Java.Lang.Object? value);
	}

	/// <summary>
	/// Invoker that lets a Java object implementing IMepAnalytics be called through the managed
	/// IMepAnalytics interface, and whose connectors let Java call a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/mepAnalytics/IMepAnalytics", DoNotGenerateAcw=true)]
	internal class IMepAnalyticsInvoker : global::Java.Lang.Object, IMepAnalytics {

		/// <summary>
		/// Member table for IMepAnalytics, the Java interface that takes events and user
		/// properties.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/mepAnalytics/IMepAnalytics", typeof (IMepAnalyticsInvoker));

		/// <summary>
		/// Handle of the IMepAnalytics interface class, the target of Validate's instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the analytics object's class, owned by this instance.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Guards construction: a handle to any object that does not implement IMepAnalytics throws
		/// before the base takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.mepAnalytics.IMepAnalytics"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference first, then the wrapped object through the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the object's class as a local reference, promotes it to a global one and frees the
		/// local one.
		/// </summary>
		public IMepAnalyticsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Connector delegate for pushEvent.
		/// </summary>
		static Delegate? cb_pushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_;
#pragma warning disable 0169
		/// <summary>
		/// pushEvent takes one reference and returns void, hence _JniMarshal_PPL_V.
		/// </summary>
		static Delegate GetPushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_Handler ()
		{
			if (cb_pushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_ is null)
				cb_pushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_);
			return cb_pushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_;
		}

		/// <summary>
		/// Java-to-managed pushEvent. The event handle is borrowed and wrapped as IAnalyticsEvent,
		/// whose Register attribute names IAnalyticsEventInvoker as the wrapper for Java objects.
		/// </summary>
		static void n_PushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.MepAnalytics.IMepAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEvent? e = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.PushEvent (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for pushEvent.
		/// </summary>
		IntPtr id_pushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_;
		public unsafe void PushEvent (global::Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEvent? e)
		{
			if (id_pushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_ == IntPtr.Zero)
				id_pushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_ = JNIEnv.GetMethodID (class_ref, "pushEvent", "(Lcom/caldeza/mobileEnablement/mepAnalytics/AnalyticsEvent;)V");
			// One slot for the event argument.
			JValue* __args = stackalloc JValue [1];
			// A null event is sent as a Java null. Otherwise the event's existing handle is passed
			// without creating a new reference.
			__args [0] = new JValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Void call: the Java pushEvent runs and nothing comes back.
			JNIEnv.CallVoidMethod (Handle, id_pushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_, __args);
		}

		/// <summary>
		/// Connector delegate for setUserProperty.
		/// </summary>
		static Delegate? cb_setUserProperty_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Two reference arguments, key and value, with a void result, so the shape is
		/// _JniMarshal_PPLL_V.
		/// </summary>
		static Delegate GetSetUserProperty_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setUserProperty_Ljava_lang_String_Ljava_lang_Object_ is null)
				cb_setUserProperty_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetUserProperty_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setUserProperty_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Managed-side setUserProperty. The key handle is copied into a managed string and the
		/// value is wrapped as Java.Lang.Object. Neither handle is freed here, because both are
		/// borrowed.
		/// </summary>
		static void n_SetUserProperty_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.MepAnalytics.IMepAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetUserProperty (key, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setUserProperty.
		/// </summary>
		IntPtr id_setUserProperty_Ljava_lang_String_Ljava_lang_Object_;
		public unsafe void SetUserProperty (string? key, global::Java.Lang.Object? value)
		{
			if (id_setUserProperty_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_setUserProperty_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setUserProperty", "(Ljava/lang/String;Ljava/lang/Object;)V");
			// The key is the only argument that needs a new Java object; the value already has a
			// handle.
			IntPtr native_key = JNIEnv.NewString (key);
			// Two slots: the key at index 0 and the value at index 1, in descriptor order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_key);
			__args [1] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			// The key reference must still be live during this call, so it is deleted only
			// afterwards.
			JNIEnv.CallVoidMethod (Handle, id_setUserProperty_Ljava_lang_String_Ljava_lang_Object_, __args);
			// Frees the key string created for this call. The value's handle belongs to its
			// managed peer and is left alone.
			JNIEnv.DeleteLocalRef (native_key);
		}
	}
}

namespace Com.Caldeza.MobileEnablement.PushProvisioning {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/interface[@name='VPTokenDetailsListener']"
	[Register ("com/caldeza/mobileEnablement/pushProvisioning/VPTokenDetailsListener", "", "Com.Caldeza.MobileEnablement.PushProvisioning.IVPTokenDetailsListenerInvoker")]
	public interface IVPTokenDetailsListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/interface[@name='VPTokenDetailsListener']/method[@name='getTokenDetailsFailure' and count(parameter)=2 and parameter[1][@type='com.caldeza.mobileEnablement.pushProvisioning.CaldezaPushProvisioningInterface'] and parameter[2][@type='com.caldeza.mobileEnablement.pushProvisioning.VPError']]"
		[Register ("getTokenDetailsFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V", "GetGetTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.IVPTokenDetailsListenerInvoker, PushProvAndroidBindingLib")]
		unsafe void GetTokenDetailsFailure (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError? error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/interface[@name='VPTokenDetailsListener']/method[@name='getTokenDetailsSuccess' and count(parameter)=2 and parameter[1][@type='com.caldeza.mobileEnablement.pushProvisioning.CaldezaPushProvisioningInterface'] and parameter[2][@type='com.caldeza.mobileEnablement.pushProvisioning.VPTokenDetailsResponse']]"
		[Register ("getTokenDetailsSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPTokenDetailsResponse;)V", "GetGetTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.IVPTokenDetailsListenerInvoker, PushProvAndroidBindingLib")]
		unsafe void GetTokenDetailsSuccess (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPTokenDetailsResponse? response);
	}

	/// <summary>
	/// Invoker that lets a Java object implementing VPTokenDetailsListener be called through the managed
	/// IVPTokenDetailsListener interface, and whose connectors let Java call a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/pushProvisioning/VPTokenDetailsListener", DoNotGenerateAcw=true)]
	internal class IVPTokenDetailsListenerInvoker : global::Java.Lang.Object, IVPTokenDetailsListener {

		/// <summary>
		/// Member table for VPTokenDetailsListener.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/pushProvisioning/VPTokenDetailsListener", typeof (IVPTokenDetailsListenerInvoker));

		/// <summary>
		/// Interface class handle for the instance-of check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the listener's runtime class, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Throws InvalidCastException naming VPTokenDetailsListener when the handle's object does
		/// not implement it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.pushProvisioning.VPTokenDetailsListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once, then disposes the wrapped listener.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle in the base call, then captures the object's class as a global
		/// reference.
		/// </summary>
		public IVPTokenDetailsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for getTokenDetailsFailure. Although the name starts with get, the Java method
		/// is a void callback with two arguments.
		/// </summary>
		static Delegate? cb_getTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getTokenDetailsFailure connector string: two references in, void out.
		/// </summary>
		static Delegate GetGetTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler ()
		{
			if (cb_getTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ is null)
				cb_getTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_);
			return cb_getTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
		}

		/// <summary>
		/// Called by Java to report a failure to a managed listener. The push-provisioning
		/// interface and the VPError arrive borrowed and are wrapped, in that order, before the
		/// call.
		/// </summary>
		static void n_GetTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProvisioningInterface, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPTokenDetailsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (native_pushProvisioningInterface, JniHandleOwnership.DoNotTransfer);
			global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError? error = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.GetTokenDetailsFailure (pushProvisioningInterface, error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getTokenDetailsFailure.
		/// </summary>
		IntPtr id_getTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
		public unsafe void GetTokenDetailsFailure (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError? error)
		{
			if (id_getTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ == IntPtr.Zero)
				id_getTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ = JNIEnv.GetMethodID (class_ref, "getTokenDetailsFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V");
			// Two slots, filled in descriptor order: the provisioning interface, then the error.
			JValue* __args = stackalloc JValue [2];
			// A null argument becomes a Java null. Otherwise the existing handle is passed
			// borrowed.
			__args [0] = new JValue (pushProvisioningInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvisioningInterface).Handle);
			__args [1] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
			// Calls the Java listener; there is no return value to wrap.
			JNIEnv.CallVoidMethod (Handle, id_getTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_, __args);
		}

		/// <summary>
		/// Delegate for getTokenDetailsSuccess.
		/// </summary>
		static Delegate? cb_getTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Has the same shape as the failure connector: two references, void.
		/// </summary>
		static Delegate GetGetTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_Handler ()
		{
			if (cb_getTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_ is null)
				cb_getTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_);
			return cb_getTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_;
		}

		/// <summary>
		/// Java-to-managed success path. The VPTokenDetailsResponse is wrapped from a borrowed
		/// handle and passed along with the provisioning interface.
		/// </summary>
		static void n_GetTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProvisioningInterface, IntPtr native_response)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPTokenDetailsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (native_pushProvisioningInterface, JniHandleOwnership.DoNotTransfer);
			global::Com.Caldeza.MobileEnablement.PushProvisioning.VPTokenDetailsResponse? response = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPTokenDetailsResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.GetTokenDetailsSuccess (pushProvisioningInterface, response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getTokenDetailsSuccess. Its descriptor differs from the failure one
		/// only in the second parameter type.
		/// </summary>
		IntPtr id_getTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_;
		public unsafe void GetTokenDetailsSuccess (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPTokenDetailsResponse? response)
		{
			if (id_getTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_ == IntPtr.Zero)
				id_getTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_ = JNIEnv.GetMethodID (class_ref, "getTokenDetailsSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPTokenDetailsResponse;)V");
			// Slot 0 holds the provisioning interface and slot 1 the response.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pushProvisioningInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvisioningInterface).Handle);
			__args [1] = new JValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
			// Void call into the Java listener.
			JNIEnv.CallVoidMethod (Handle, id_getTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_, __args);
		}
	}
}

namespace Com.Caldeza.MobileEnablement.PushProvisioning {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/interface[@name='VPUpdateTokenStatusListener']"
	[Register ("com/caldeza/mobileEnablement/pushProvisioning/VPUpdateTokenStatusListener", "", "Com.Caldeza.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListenerInvoker")]
	public interface IVPUpdateTokenStatusListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/interface[@name='VPUpdateTokenStatusListener']/method[@name='updateTokenStatusFailure' and count(parameter)=2 and parameter[1][@type='com.caldeza.mobileEnablement.pushProvisioning.CaldezaPushProvisioningInterface'] and parameter[2][@type='com.caldeza.mobileEnablement.pushProvisioning.VPError']]"
		[Register ("updateTokenStatusFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V", "GetUpdateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListenerInvoker, PushProvAndroidBindingLib")]
		unsafe void UpdateTokenStatusFailure (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError? error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/interface[@name='VPUpdateTokenStatusListener']/method[@name='updateTokenStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.caldeza.mobileEnablement.pushProvisioning.CaldezaPushProvisioningInterface']]"
		[Register ("updateTokenStatusSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;)V", "GetUpdateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListenerInvoker, PushProvAndroidBindingLib")]
		unsafe void UpdateTokenStatusSuccess (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface);
	}

	/// <summary>
	/// Invoker that lets a Java object implementing VPUpdateTokenStatusListener be called through the managed
	/// IVPUpdateTokenStatusListener interface, and whose connectors let Java call a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/pushProvisioning/VPUpdateTokenStatusListener", DoNotGenerateAcw=true)]
	internal class IVPUpdateTokenStatusListenerInvoker : global::Java.Lang.Object, IVPUpdateTokenStatusListener {

		/// <summary>
		/// Member table for VPUpdateTokenStatusListener.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/pushProvisioning/VPUpdateTokenStatusListener", typeof (IVPUpdateTokenStatusListenerInvoker));

		/// <summary>
		/// Static handle of the listener interface class, used by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference for this instance, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Rejects any object that does not implement VPUpdateTokenStatusListener, before the base
		/// takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.pushProvisioning.VPUpdateTokenStatusListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference, then the wrapped listener.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Follows the same construction sequence as the other invokers: validate, get the class,
		/// promote it to a global reference, free the local reference.
		/// </summary>
		public IVPUpdateTokenStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for updateTokenStatusFailure.
		/// </summary>
		static Delegate? cb_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
#pragma warning disable 0169
		/// <summary>
		/// Two references in and void out, so the shape is _JniMarshal_PPLL_V.
		/// </summary>
		static Delegate GetUpdateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler ()
		{
			if (cb_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ is null)
				cb_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_);
			return cb_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
		}

		/// <summary>
		/// Failure path from Java: the provisioning interface and the VPError are wrapped from
		/// borrowed handles.
		/// </summary>
		static void n_UpdateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProvisioningInterface, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (native_pushProvisioningInterface, JniHandleOwnership.DoNotTransfer);
			global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError? error = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTokenStatusFailure (pushProvisioningInterface, error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for updateTokenStatusFailure.
		/// </summary>
		IntPtr id_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
		public unsafe void UpdateTokenStatusFailure (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError? error)
		{
			if (id_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ == IntPtr.Zero)
				id_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ = JNIEnv.GetMethodID (class_ref, "updateTokenStatusFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V");
			// Two slots in descriptor order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pushProvisioningInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvisioningInterface).Handle);
			__args [1] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
			// Void call into Java.
			JNIEnv.CallVoidMethod (Handle, id_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_, __args);
		}

		/// <summary>
		/// Delegate for updateTokenStatusSuccess. Unlike the other success callbacks here, this one
		/// carries no response object, only the provisioning interface.
		/// </summary>
		static Delegate? cb_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_;
#pragma warning disable 0169
		/// <summary>
		/// One reference and void, so it uses _JniMarshal_PPL_V rather than PPLL_V, matching the
		/// single parameter.
		/// </summary>
		static Delegate GetUpdateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Handler ()
		{
			if (cb_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_ is null)
				cb_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_);
			return cb_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_;
		}

		/// <summary>
		/// Success path from Java with only the provisioning interface, wrapped from a borrowed
		/// handle.
		/// </summary>
		static void n_UpdateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProvisioningInterface)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (native_pushProvisioningInterface, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTokenStatusSuccess (pushProvisioningInterface);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for updateTokenStatusSuccess.
		/// </summary>
		IntPtr id_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_;
		public unsafe void UpdateTokenStatusSuccess (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface)
		{
			if (id_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_ == IntPtr.Zero)
				id_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_ = JNIEnv.GetMethodID (class_ref, "updateTokenStatusSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;)V");
			// A single slot for the provisioning interface.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pushProvisioningInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvisioningInterface).Handle);
			// Void call; the handle passed stays owned by its managed peer.
			JNIEnv.CallVoidMethod (Handle, id_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_, __args);
		}
	}
}

#pragma warning restore 1591

internal delegate void _JniMarshal_PPLF_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, float p1);
/// <summary>
/// This is one reference and one int parameter, returning void.
/// </summary>
internal delegate void _JniMarshal_PPLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
/// <summary>
/// This is one reference and one long parameter. J is the JNI letter for long, so it maps to a
/// 64-bit C# long.
/// </summary>
internal delegate void _JniMarshal_PPLJ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, long p1);
/// <summary>
/// This has five reference parameters returning a reference. It matches delete/patch/post/put and
/// get-with-queries (Endpoint, Headers, Content or Map, Type, Continuation → Object).
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLLLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4);
/// <summary>
/// This has four reference parameters returning a reference. It matches get(Endpoint, Headers,
/// Type, Continuation) and validatePayload(request, locale, Continuation) plus its receiver slot.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3);
/// <summary>
/// This has four reference parameters returning void.
/// </summary>
internal delegate void _JniMarshal_PPLLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3);
/// <summary>
/// This has three reference parameters returning a reference.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
/// <summary>
/// This has two reference parameters returning a reference. It matches getContentType(Endpoint,
/// Continuation) and getLocaleForSdk-style calls with a receiver.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
/// <summary>
/// This has two reference parameters returning void. It matches callbacks such as
/// initializationSuccess, getTokenDetailsFailure and setLocaleForSdk.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
/// <summary>
/// The parameters are a reference, then a boolean, int, reference and reference, returning void.
/// The order must match the JNI signature exactly, since arguments are passed positionally.
/// </summary>
internal delegate void _JniMarshal_PPLZILL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1, int p2, global::System.IntPtr p3, global::System.IntPtr p4);
/// <summary>
/// This is one reference and one boolean parameter, returning void.
/// </summary>
internal delegate void _JniMarshal_PPLZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1);
/// <summary>
/// This has one reference parameter returning a reference. It matches getLocaleForSdk(String).
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// This has one reference parameter returning void. It matches setters and single-argument
/// callbacks such as pushEvent and updateTokenStatusSuccess.
/// </summary>
internal delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// This has one boolean parameter returning a reference. It matches getEnvironmentConfiguration(Z).
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPZ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
/// <summary>
/// This has no parameters beyond JNIEnv and the receiver, and returns a reference. It is used by
/// the property getters.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
/// <summary>
/// This has no parameters and returns void. It matches clearAppConfig and clearSessionData.
/// </summary>
internal delegate void _JniMarshal_PP_V (global::System.IntPtr jnienv, global::System.IntPtr klass);
