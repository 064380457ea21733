/*
 * Lets C# code both implement the Java TranslationService interface and call Java objects that
 * implement it. Calls from C# go through ITranslationServiceInvoker. Its constructor checks the
 * handle with Validate and keeps a global reference to the object's runtime class. Translate uses
 * that class to find the Java method, turns its arguments into local JNI references, calls the
 * method and frees the references. Calls from Java to a C# implementation arrive through the
 * handler named in the interface's Register attribute. That handler converts the JNI handles back
 * to managed values and hands the result back as a new Java string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='TranslationService']"
	[Register ("com/caldeza/sce/common/interfaces/TranslationService", DoNotGenerateAcw=true)]
	public partial interface ITranslationService : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='TranslationService']/method[@name='Translate' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='java.lang.String']]"
		[Register ("Translate", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "GetTranslate_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler:Com.Caldeza.Sce.Common.Interfaces.ITranslationServiceInvoker, AndroidNativeBindingLibrary")]
		string Translate (string key, IDictionary<string, string>? args, string? testValue);

	}

	[global::Android.Runtime.Register ("com/caldeza/sce/common/interfaces/TranslationService", DoNotGenerateAcw=true)]
	internal class ITranslationServiceInvoker : global::Java.Lang.Object, ITranslationService {

		/// <summary>
		/// Describes the interface type itself; java_class_ref and ThresholdType read it, while
		/// method lookups use the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/interfaces/TranslationService", typeof (ITranslationServiceInvoker));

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
			// Returns the wrapped object's own runtime class, not the interface class in _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, created in the constructor and released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new ITranslationService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns a managed wrapper for the handle, typed as the interface, with ownership
			// following transfer.
			return Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.ITranslationService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object is not a
		/// TranslationService throws InvalidCastException before anything is wrapped; the message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.common.interfaces.TranslationService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it makes a second Dispose skip the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITranslationServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is only valid until control returns to Java, so it is promoted to
			// a global reference and the local one freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_Translate_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate on first request and caches it in the static field; the
		/// Register attribute on the interface method names this method as its handler.
		/// </summary>
		static Delegate GetTranslate_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_Translate_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_Translate_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Translate_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_Translate_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls Translate on a C# implementation. DoNotTransfer is used
		/// because the incoming handles belong to the Java caller and must not be freed here.
		/// </summary>
		static IntPtr n_Translate_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_args, IntPtr native_testValue)
		{
			global::Com.Caldeza.Sce.Common.Interfaces.ITranslationService __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.ITranslationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string>? args = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_args, JniHandleOwnership.DoNotTransfer);
			string? testValue = JNIEnv.GetString (native_testValue, JniHandleOwnership.DoNotTransfer);
			// The ! marks only silence nullability warnings, so a null from Java still arrives as
			// null; the result becomes a new local reference handed back to Java.
			IntPtr __ret = JNIEnv.NewString (__this.Translate (key!, args!, testValue!));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_Translate_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		public unsafe string Translate (string key, IDictionary<string, string>? args, string? testValue)
		{
			// The method ID is looked up once per invoker against the runtime class and reused for
			// later calls.
			if (id_Translate_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_Translate_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "Translate", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_args = JavaDictionary<string, string>.ToLocalJniHandle (args);
			IntPtr native_testValue = JNIEnv.NewString (testValue);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_key);
			__args [1] = new JValue (native_args);
			__args [2] = new JValue (native_testValue);
			// Dispatches to the Java object's own implementation of Translate, using the three
			// arguments in declaration order.
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_Translate_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_, __args);
			var __retval = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef)!;
			// The argument references are freed only after the call returns, because Java reads
			// them during the call.
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_args);
			JNIEnv.DeleteLocalRef (native_testValue);
			return __retval;
		}

	}

}
