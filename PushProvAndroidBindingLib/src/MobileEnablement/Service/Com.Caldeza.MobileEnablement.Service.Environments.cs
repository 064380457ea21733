/*
 * Wraps a Java singleton that hands out named EnvironmentConfiguration objects. Callers first get
 * the Java object through the static Instance property, which reads the Java INSTANCE field. They
 * then read one of the configuration properties or call GetMockoonConfig on it. Each of these
 * calls a Java getter or method through the shared _members table and wraps the returned Java
 * object as an EnvironmentConfiguration, which is null when Java returns null. Only the INSTANCE
 * field ID is cached on the managed side, so every property read crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.Service {
	/// <summary>
	/// The Register name keeps the lowercase Java class name environments. JNI class lookup is
	/// case-sensitive, so this spelling must match the Java class exactly.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/service/environments", DoNotGenerateAcw=true)]
	public sealed class Environments : global::Java.Lang.Object {
		/// <summary>
		/// Cached field ID for INSTANCE, resolved on the first read of Instance and reused after
		/// that.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Caldeza.MobileEnablement.Service.Environments? Instance {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='environments']/field[@name='INSTANCE']"
			get {
				// The field signature names this Java class itself, so renaming either the field
				// or the class would have to be reflected in this string.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/caldeza/mobileEnablement/service/environments;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				// GetObject turns the local reference into a managed wrapper and releases the
				// reference. A Java null yields null, which is why Instance is declared nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.Environments>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table for this Java class. It supplies class_ref and the instance method lookups
		/// that every configuration property and GetMockoonConfig below depend on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/service/environments", typeof (Environments));

		/// <summary>
		/// Class handle used only by the INSTANCE field lookup and read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object use this class's member table, matching the one the
		/// properties below call through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base runtime. It is taken from _members, so it is the
		/// same handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject calls this internal constructor when it wraps a Java reference. Managed
		/// callers get the object through Instance rather than constructing it.
		/// </summary>
		internal Environments (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the Java getter on this object and wraps the result. Every configuration property
		/// below follows this same pattern, differing only in the getter name and JNI key.
		/// </summary>
		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? AacertEnvConfig {
			[Register ("getAacertEnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				// The non-virtual call reaches this Java class's own getter directly. The class is
				// sealed, so there is no managed override to reach. The argument pointer is null
				// because the getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAacertEnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				// The result is not stored, so each read calls into Java again. A Java null comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? AcsSbxEnvConfig {
			[Register ("getAcsSbxEnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAcsSbxEnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This getter and the two after it take no parameters, unlike GetMockoonConfig below, so
		/// the configuration they return depends only on the Java side.
		/// </summary>
		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? RemoteCardDashboardMockoonConfig {
			[Register ("getRemoteCardDashboardMockoonConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRemoteCardDashboardMockoonConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? RemoteEnrollMockoonConfig {
			[Register ("getRemoteEnrollMockoonConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRemoteEnrollMockoonConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? RemoteSignInMockoonConfig {
			[Register ("getRemoteSignInMockoonConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRemoteSignInMockoonConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Marked Obsolete, so any use produces a build warning. The call itself works the same as
		/// the other getters.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? Vbox10EnvConfig {
			[Register ("getVbox10EnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVbox10EnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Also Obsolete. It uses the same call-and-wrap pattern, with its own getter key.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? Vbox460EnvConfig {
			[Register ("getVbox460EnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVbox460EnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Also Obsolete. It has the same behavior as the other two marked getters.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? Vbox538EnvConfig {
			[Register ("getVbox538EnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVbox538EnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The non-obsolete getters from here on keep the exact casing of their Java getter names.
		/// The Register attribute and the key string both have to match Java.
		/// </summary>
		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? VdcaCert1EnvConfig {
			[Register ("getVdcaCert1EnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVdcaCert1EnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? VdcaDev3EnvConfig {
			[Register ("getVdcaDev3EnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVdcaDev3EnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? VdcaDev4EnvConfig {
			[Register ("getVdcaDev4EnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVdcaDev4EnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? VdcaDev4VpnEnvConfig {
			[Register ("getVdcaDev4VpnEnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVdcaDev4VpnEnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SIM keeps its upper case because the key string must spell the Java getter name exactly.
		/// </summary>
		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? VdcaDev5SIMEnvConfig {
			[Register ("getVdcaDev5SIMEnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVdcaDev5SIMEnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? VdcaDev5SIMFlow3EnvConfig {
			[Register ("getVdcaDev5SIMFlow3EnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVdcaDev5SIMFlow3EnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? VdcaDevEnvConfig {
			[Register ("getVdcaDevEnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVdcaDevEnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? VdcaQaEnvConfig {
			[Register ("getVdcaQaEnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVdcaQaEnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? VdcaQaIntEnvConfig {
			[Register ("getVdcaQaIntEnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVdcaQaIntEnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Last of the parameterless getters. Like the others, it creates no local references of
		/// its own, so there is nothing to clean up.
		/// </summary>
		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? VdcaSandboxEnvConfig {
			[Register ("getVdcaSandboxEnvConfig", "()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVdcaSandboxEnvConfig.()Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Passes three nullable arguments to the Java method and wraps the
		/// EnvironmentConfiguration it returns, or gives null if Java returns null.
		/// </summary>
		[Register ("getMockoonConfig", "(Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "")]
		public unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? GetMockoonConfig (global::Java.Lang.Boolean? fromEmulator, string? mockoonUrl, string? port)
		{
			// The key combines the name and JNI signature. The first parameter is the boxed
			// java.lang.Boolean, not the primitive boolean, which is what allows fromEmulator to
			// be null.
			const string __id = "getMockoonConfig.(Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;";
			// Both strings become JNI local references here. The finally block releases them,
			// including when the Java call throws.
			IntPtr native_mockoonUrl = JNIEnv.NewString (mockoonUrl);
			IntPtr native_port = JNIEnv.NewString (port);
			try {
				// Three-slot stack buffer. The slot order must follow the Java parameter order:
				// fromEmulator, mockoonUrl, port.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null fromEmulator is passed as a null handle, so Java receives null rather
				// than false.
				__args [0] = new JniArgumentValue (fromEmulator == null ? IntPtr.Zero : ((global::Java.Lang.Object) fromEmulator).Handle);
				__args [1] = new JniArgumentValue (native_mockoonUrl);
				__args [2] = new JniArgumentValue (native_port);
				// The call runs on this instance, so the object must come from Instance or another
				// Java return for the handle to be valid.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_mockoonUrl);
				JNIEnv.DeleteLocalRef (native_port);
				// Keeps the fromEmulator wrapper reachable until after the call. Its Java
				// reference then cannot be released by the garbage collector while Java is still
				// using the handle taken from it.
				GC.KeepAlive (fromEmulator);
			}
		}

	}
}
