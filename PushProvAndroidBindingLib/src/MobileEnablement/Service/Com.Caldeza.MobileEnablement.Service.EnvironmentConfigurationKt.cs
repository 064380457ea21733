/*
 * Exposes the static string constants and two static helper methods of a Java class to C#. Each
 * property resolves its Java static field ID once, caches it, and then reads the field through JNI
 * on every access. The two methods call static Java methods through the shared _members table and
 * turn the returned Java string into a .NET string. Every field read and method call goes through
 * _members, so all of them rely on that table naming the right Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.Service {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced, so this type only mirrors
	/// an existing Java class. Being sealed, and having only an internal constructor, means other
	/// code cannot subclass it or create instances.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/service/EnvironmentConfigurationKt", DoNotGenerateAcw=true)]
	public sealed class EnvironmentConfigurationKt : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID. IntPtr.Zero means it has not been looked up yet. A field ID stays
		/// valid while its class is loaded, so one lookup serves every later read.
		/// </summary>
		static IntPtr API_AUTH_PATH_VDCA_jfieldId;

		[global::Android.Runtime.Register ("API_AUTH_PATH_VDCA")]
		public static unsafe string ApiAuthPathVdca {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='EnvironmentConfigurationKt']/field[@name='API_AUTH_PATH_VDCA']"
			get {
				// The ID is resolved only on the first access. The name and the Ljava/lang/String;
				// signature must match the Java field exactly, or the lookup fails.
				if (API_AUTH_PATH_VDCA_jfieldId == IntPtr.Zero)
					API_AUTH_PATH_VDCA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API_AUTH_PATH_VDCA", "Ljava/lang/String;");
				// The value itself is not cached. Each get reads the field again, so a change made
				// on the Java side shows up on the next read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_AUTH_PATH_VDCA_jfieldId);
				// TransferLocalRef lets GetString release the local reference after converting it,
				// so repeated reads do not pile up JNI local references.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Each further constant follows the same lazy-ID-then-read pattern and keeps its own
		/// cached ID, so no ID is shared between fields.
		/// </summary>
		static IntPtr API_AUTH_PATH_VDCA_CWS_jfieldId;

		[global::Android.Runtime.Register ("API_AUTH_PATH_VDCA_CWS")]
		public static unsafe string ApiAuthPathVdcaCws {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='EnvironmentConfigurationKt']/field[@name='API_AUTH_PATH_VDCA_CWS']"
			get {
				if (API_AUTH_PATH_VDCA_CWS_jfieldId == IntPtr.Zero)
					API_AUTH_PATH_VDCA_CWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API_AUTH_PATH_VDCA_CWS", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_AUTH_PATH_VDCA_CWS_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr API_PRODUCT_PATH_VDCA_jfieldId;

		[global::Android.Runtime.Register ("API_PRODUCT_PATH_VDCA")]
		public static unsafe string ApiProductPathVdca {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='EnvironmentConfigurationKt']/field[@name='API_PRODUCT_PATH_VDCA']"
			get {
				if (API_PRODUCT_PATH_VDCA_jfieldId == IntPtr.Zero)
					API_PRODUCT_PATH_VDCA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API_PRODUCT_PATH_VDCA", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_PRODUCT_PATH_VDCA_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CR_POSTFIX_VDCA_jfieldId;

		[global::Android.Runtime.Register ("CR_POSTFIX_VDCA")]
		public static unsafe string CrPostfixVdca {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='EnvironmentConfigurationKt']/field[@name='CR_POSTFIX_VDCA']"
			get {
				if (CR_POSTFIX_VDCA_jfieldId == IntPtr.Zero)
					CR_POSTFIX_VDCA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CR_POSTFIX_VDCA", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CR_POSTFIX_VDCA_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The lowercase name is kept as it stands because it is the exact Java field name passed
		/// to GetStaticFieldID.
		/// </summary>
		static IntPtr possible_jfieldId;

		[global::Android.Runtime.Register ("possible")]
		public static unsafe string Possible {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='EnvironmentConfigurationKt']/field[@name='possible']"
			get {
				if (possible_jfieldId == IntPtr.Zero)
					possible_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "possible", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, possible_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr PRODUCT_CODE_DPS_jfieldId;

		[global::Android.Runtime.Register ("PRODUCT_CODE_DPS")]
		public static unsafe string ProductCodeDps {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='EnvironmentConfigurationKt']/field[@name='PRODUCT_CODE_DPS']"
			get {
				if (PRODUCT_CODE_DPS_jfieldId == IntPtr.Zero)
					PRODUCT_CODE_DPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_CODE_DPS", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCT_CODE_DPS_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr SOFTWARE_ID_VDCA_jfieldId;

		[global::Android.Runtime.Register ("SOFTWARE_ID_VDCA")]
		public static unsafe string SoftwareIdVdca {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='EnvironmentConfigurationKt']/field[@name='SOFTWARE_ID_VDCA']"
			get {
				if (SOFTWARE_ID_VDCA_jfieldId == IntPtr.Zero)
					SOFTWARE_ID_VDCA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOFTWARE_ID_VDCA", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SOFTWARE_ID_VDCA_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr SOFTWARE_VERSION_VDCA_jfieldId;

		[global::Android.Runtime.Register ("SOFTWARE_VERSION_VDCA")]
		public static unsafe string SoftwareVersionVdca {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='EnvironmentConfigurationKt']/field[@name='SOFTWARE_VERSION_VDCA']"
			get {
				if (SOFTWARE_VERSION_VDCA_jfieldId == IntPtr.Zero)
					SOFTWARE_VERSION_VDCA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOFTWARE_VERSION_VDCA", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SOFTWARE_VERSION_VDCA_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// _members is keyed by the JNI class name. It supplies the class handle for the field
		/// reads and the static method table for the two calls below, so a wrong name here would
		/// make every member fail to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/service/EnvironmentConfigurationKt", typeof (EnvironmentConfigurationKt));

		/// <summary>
		/// This class handle is used by every static field lookup and read in this type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member table, so JNI calls made through the
		/// base resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base runtime. It is taken from _members,
		/// so it always agrees with class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is this class itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. The transfer argument says
		/// whether the wrapper takes over the reference it is given.
		/// </summary>
		internal EnvironmentConfigurationKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("generateCorrelationId", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GenerateCorrelationId (string postFix)
		{
			// NewString creates a JNI local reference to a Java copy of postFix. The finally block
			// deletes that reference even if the Java call throws.
			IntPtr native_postFix = JNIEnv.NewString (postFix);
			try {
				// A one-slot argument buffer on the stack, matching the single parameter in the
				// JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_postFix);
				// The lookup key is the method name plus its JNI signature. It must match the
				// Register attribute above, or the static method cannot be resolved.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("generateCorrelationId.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The returned local reference is converted to a .NET string and released in the
				// same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_postFix);
			}
		}

		[global::Android.Runtime.Register ("generateDfpSessionId", "()Ljava/lang/String;", "")]
		public static unsafe string GenerateDfpSessionId ()
		{
			// The method takes no arguments, so a null argument pointer is passed. The result is
			// converted and its local reference released, as in the getters.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("generateDfpSessionId.()Ljava/lang/String;", null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
