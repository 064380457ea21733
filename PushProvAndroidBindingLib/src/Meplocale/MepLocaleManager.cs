/*
 * Exposes a Java locale manager object to .NET. IMepLocaleManager mirrors the Java interface,
 * which has a current locale, a supported-locale list and per-SDK locales.
 * IMepLocaleManagerInvoker is the wrapper handed out when a Java object implementing that
 * interface reaches managed code. Calls from .NET go through the invoker, which resolves each Java
 * method ID once against the object's runtime class and passes the arguments as JNI values. Calls
 * from Java to a managed implementation enter the static n_ callbacks, which find the managed
 * object for the Java 'this' and forward to its matching member. The invoker holds a global
 * reference to the object's class from construction until Dispose, and every cached method ID is
 * looked up through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Meplocale {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleManager']"
	[Register ("com/caldeza/meplocale/MepLocaleManager", "", "Com.Caldeza.Meplocale.IMepLocaleManagerInvoker")]
	public partial interface IMepLocaleManager : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleManager']/method[@name='getLocale' and count(parameter)=0]"
		[Register ("getLocale", "()Ljava/util/Locale;", "GetGetLocaleHandler:Com.Caldeza.Meplocale.IMepLocaleManagerInvoker, PushProvAndroidBindingLib")]
		Java.Util.Locale? Locale {
			// Reading calls Java getLocale and writing calls setLocale. On the invoker, writing
			// null passes a zero handle, which Java receives as a null Locale.
			get;
			// The third string names the static handler getter on the invoker by method name. The
			// runtime uses that getter when Java calls setLocale on a managed implementation, so
			// renaming the method breaks that path.
			[Register ("setLocale", "(Ljava/util/Locale;)V", "GetSetLocale_Ljava_util_Locale_Handler:Com.Caldeza.Meplocale.IMepLocaleManagerInvoker, PushProvAndroidBindingLib")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleManager']/method[@name='getSupportedLocales' and count(parameter)=0]"
		[Register ("getSupportedLocales", "()Ljava/util/List;", "GetGetSupportedLocalesHandler:Com.Caldeza.Meplocale.IMepLocaleManagerInvoker, PushProvAndroidBindingLib")]
		System.Collections.Generic.IList<Com.Caldeza.Meplocale.Model.SupportedLocale>? SupportedLocales {
			// Crosses the boundary as a java.util.List in both directions through the JavaList
			// helpers, with SupportedLocale wrappers as elements.
			get;
			[Register ("setSupportedLocales", "(Ljava/util/List;)V", "GetSetSupportedLocales_Ljava_util_List_Handler:Com.Caldeza.Meplocale.IMepLocaleManagerInvoker, PushProvAndroidBindingLib")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleManager']/method[@name='getLocaleForSdk' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'UnconditionalSuppressMessageAttribute' SHOULD have 'RequiresUnreferencedCodeAttribute'. If the class does not require unreferenced code, consider removing the 'UnconditionalSuppressMessageAttribute' instead, and justifying the suppression in code comments and/or project documentation")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2092:'DynamicallyAccessedMembersAttribute' on method return value does not match 'DynamicallyAccessedMembersAttribute' on overridden member.", Justification = "<Pending>")]
		[Register ("getLocaleForSdk", "(Ljava/lang/String;)Ljava/util/Locale;", "GetGetLocaleForSdk_Ljava_lang_String_Handler:Com.Caldeza.Meplocale.IMepLocaleManagerInvoker, PushProvAndroidBindingLib")]
		Java.Util.Locale? GetLocaleForSdk (string? sdkName);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleManager']/method[@name='setLocaleForSdk' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Locale']]"
		[Register ("setLocaleForSdk", "(Ljava/lang/String;Ljava/util/Locale;)V", "GetSetLocaleForSdk_Ljava_lang_String_Ljava_util_Locale_Handler:Com.Caldeza.Meplocale.IMepLocaleManagerInvoker, PushProvAndroidBindingLib")]
		void SetLocaleForSdk (string? sdkName, Java.Util.Locale? locale);

	}

	[global::Android.Runtime.Register ("com/caldeza/meplocale/MepLocaleManager", DoNotGenerateAcw=true)]
	internal class IMepLocaleManagerInvoker : global::Java.Lang.Object, IMepLocaleManager {
		/// <summary>
		/// _members holds the Java interface class for this peer type. java_class_ref reads that
		/// interface class handle and is used only by Validate to check incoming handles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/meplocale/MepLocaleManager", typeof (IMepLocaleManagerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the object's own runtime class (class_ref) rather than the interface class
			// held in _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set once in the
		/// constructor and released in Dispose. Every GetMethodID call in this invoker resolves
		/// against it, so it must be non-zero before any forwarded call.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Maps a JNI handle to an IMepLocaleManager. transfer says whether ownership of the
		/// reference passes to the returned wrapper.
		/// </summary>
		public static IMepLocaleManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMepLocaleManager> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base-constructor argument. A handle whose object does not
			// implement the Java interface therefore throws InvalidCastException before any peer
			// is bound to it. The message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.meplocale.MepLocaleManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only when set and is then zeroed. A second Dispose
			// call therefore does not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMepLocaleManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame.
			// It is promoted to a global reference so later calls can use it, and the local one is
			// freed at once so the local reference table does not fill.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request and held in a static field. The delegate is built once and
		/// stays referenced while native code may call through it.
		/// </summary>
		static Delegate? cb_getLocale;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the interface's Locale getter; the runtime calls it
		/// by that name when binding Java getLocale to a managed implementation.
		/// </summary>
		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale is null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocale);
			return cb_getLocale;
		}

		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves native__this to its managed implementation without taking over the frame's
			// reference. The Locale result goes back to Java as a new local reference.
			global::Com.Caldeza.Meplocale.IMepLocaleManager __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Meplocale.IMepLocaleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Locale);
		}
#pragma warning restore 0169

		static Delegate? cb_setLocale_Ljava_util_Locale_;
#pragma warning disable 0169
		static Delegate GetSetLocale_Ljava_util_Locale_Handler ()
		{
			if (cb_setLocale_Ljava_util_Locale_ is null)
				cb_setLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocale_Ljava_util_Locale_);
			return cb_setLocale_Ljava_util_Locale_;
		}

		static void n_SetLocale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
		{
			global::Com.Caldeza.Meplocale.IMepLocaleManager __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Meplocale.IMepLocaleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming locale reference belongs to the JNI call frame, so it is wrapped with
			// DoNotTransfer and not deleted here.
			global::Java.Util.Locale? locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
			__this.Locale = locale;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs start at zero, which means not yet resolved. Each is looked up on first use
		/// and reused for the life of this invoker.
		/// </summary>
		IntPtr id_getLocale;
		IntPtr id_setLocale_Ljava_util_Locale_;
		public unsafe global::Java.Util.Locale? Locale {
			get {
				if (id_getLocale == IntPtr.Zero)
					id_getLocale = JNIEnv.GetMethodID (class_ref, "getLocale", "()Ljava/util/Locale;");
				// TransferLocalRef hands the local reference returned by getLocale to the new
				// wrapper, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallObjectMethod  (Handle, id_getLocale), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setLocale_Ljava_util_Locale_ == IntPtr.Zero)
					id_setLocale_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "setLocale", "(Ljava/util/Locale;)V");
				// One JNI argument on the stack. A null value becomes a zero handle, which Java
				// receives as null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setLocale_Ljava_util_Locale_, __args);
			}
		}

		static Delegate? cb_getSupportedLocales;
#pragma warning disable 0169
		static Delegate GetGetSupportedLocalesHandler ()
		{
			if (cb_getSupportedLocales is null)
				cb_getSupportedLocales = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedLocales);
			return cb_getSupportedLocales;
		}

		static IntPtr n_GetSupportedLocales (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Caldeza.Meplocale.IMepLocaleManager __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Meplocale.IMepLocaleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList turns the managed list into a java.util.List local reference, which becomes
			// the value Java receives.
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Meplocale.Model.SupportedLocale>.ToLocalJniHandle (__this.SupportedLocales);
		}
#pragma warning restore 0169

		static Delegate? cb_setSupportedLocales_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetSupportedLocales_Ljava_util_List_Handler ()
		{
			if (cb_setSupportedLocales_Ljava_util_List_ is null)
				cb_setSupportedLocales_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportedLocales_Ljava_util_List_);
			return cb_setSupportedLocales_Ljava_util_List_;
		}

		static void n_SetSupportedLocales_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locales)
		{
			global::Com.Caldeza.Meplocale.IMepLocaleManager __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Meplocale.IMepLocaleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java list is wrapped as an IList without taking over the frame's reference to
			// it.
			global::System.Collections.Generic.IList<global::Com.Caldeza.Meplocale.Model.SupportedLocale>? locales = global::Android.Runtime.JavaList<global::Com.Caldeza.Meplocale.Model.SupportedLocale>.FromJniHandle (native_locales, JniHandleOwnership.DoNotTransfer);
			__this.SupportedLocales = locales;
		}
#pragma warning restore 0169

		IntPtr id_getSupportedLocales;
		IntPtr id_setSupportedLocales_Ljava_util_List_;
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Meplocale.Model.SupportedLocale>? SupportedLocales {
			get {
				if (id_getSupportedLocales == IntPtr.Zero)
					id_getSupportedLocales = JNIEnv.GetMethodID (class_ref, "getSupportedLocales", "()Ljava/util/List;");
				// The list reference returned by getSupportedLocales is owned by the JavaList
				// wrapper from here on.
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Meplocale.Model.SupportedLocale>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSupportedLocales), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setSupportedLocales_Ljava_util_List_ == IntPtr.Zero)
					id_setSupportedLocales_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setSupportedLocales", "(Ljava/util/List;)V");
				// ToLocalJniHandle yields a local reference just for this call, and it is deleted
				// once setSupportedLocales returns. Deleting it releases only this native
				// reference; the Java object stays alive if setSupportedLocales stored it.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Caldeza.Meplocale.Model.SupportedLocale>.ToLocalJniHandle (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setSupportedLocales_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getLocaleForSdk_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLocaleForSdk_Ljava_lang_String_Handler ()
		{
			if (cb_getLocaleForSdk_Ljava_lang_String_ is null)
				cb_getLocaleForSdk_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLocaleForSdk_Ljava_lang_String_);
			return cb_getLocaleForSdk_Ljava_lang_String_;
		}

		static IntPtr n_GetLocaleForSdk_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkName)
		{
			global::Com.Caldeza.Meplocale.IMepLocaleManager __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Meplocale.IMepLocaleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string argument is read into a managed string. The locale returned by the
			// implementation goes back as a new local reference.
			string? sdkName = JNIEnv.GetString (native_sdkName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLocaleForSdk (sdkName));
		}
#pragma warning restore 0169

		IntPtr id_getLocaleForSdk_Ljava_lang_String_;
		public unsafe global::Java.Util.Locale? GetLocaleForSdk (string? sdkName)
		{
			if (id_getLocaleForSdk_Ljava_lang_String_ == IntPtr.Zero)
				id_getLocaleForSdk_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLocaleForSdk", "(Ljava/lang/String;)Ljava/util/Locale;");
			// A Java string is made from sdkName for this call. The locale reference returned by
			// getLocaleForSdk is owned by the wrapper through TransferLocalRef.
			IntPtr native_sdkName = JNIEnv.NewString (sdkName);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_sdkName);
			global::Java.Util.Locale? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallObjectMethod (Handle, id_getLocaleForSdk_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Freed only after the result is wrapped, because the Java call has finished with the
			// string by then.
			JNIEnv.DeleteLocalRef (native_sdkName);
			return __ret;
		}

		static Delegate? cb_setLocaleForSdk_Ljava_lang_String_Ljava_util_Locale_;
#pragma warning disable 0169
		static Delegate GetSetLocaleForSdk_Ljava_lang_String_Ljava_util_Locale_Handler ()
		{
			if (cb_setLocaleForSdk_Ljava_lang_String_Ljava_util_Locale_ is null)
				cb_setLocaleForSdk_Ljava_lang_String_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLocaleForSdk_Ljava_lang_String_Ljava_util_Locale_);
			return cb_setLocaleForSdk_Ljava_lang_String_Ljava_util_Locale_;
		}

		static void n_SetLocaleForSdk_Ljava_lang_String_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkName, IntPtr native_locale)
		{
			// Both incoming references belong to the JNI frame. The name is copied into a managed
			// string and the locale is wrapped without ownership before both reach the
			// implementation.
			global::Com.Caldeza.Meplocale.IMepLocaleManager __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Meplocale.IMepLocaleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? sdkName = JNIEnv.GetString (native_sdkName, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale? locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
			__this.SetLocaleForSdk (sdkName, locale);
		}
#pragma warning restore 0169

		IntPtr id_setLocaleForSdk_Ljava_lang_String_Ljava_util_Locale_;
		public unsafe void SetLocaleForSdk (string? sdkName, global::Java.Util.Locale? locale)
		{
			if (id_setLocaleForSdk_Ljava_lang_String_Ljava_util_Locale_ == IntPtr.Zero)
				id_setLocaleForSdk_Ljava_lang_String_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "setLocaleForSdk", "(Ljava/lang/String;Ljava/util/Locale;)V");
			IntPtr native_sdkName = JNIEnv.NewString (sdkName);
			// Two arguments in the Java parameter order: the name's string reference, then the
			// locale handle, or zero for null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_sdkName);
			__args [1] = new JValue (locale == null ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setLocaleForSdk_Ljava_lang_String_Ljava_util_Locale_, __args);
			// Only the string reference created here is deleted; the locale handle stays owned by
			// its managed wrapper.
			JNIEnv.DeleteLocalRef (native_sdkName);
		}

	}

}
