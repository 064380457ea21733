/*
 * Exposes a Java JSON helper singleton that also hands out a Gson object. Callers get the object
 * from Instance, then either turn JSON text into Java objects or turn Java objects into JSON text
 * or a string map. Each method marshals its arguments into JNI values, calls the Java method
 * non-virtually through _members, converts the result, and releases the local references it
 * created. Because the deserializing Java methods are generic, they return a plain
 * Java.Lang.Object that callers must cast to the binding type they want.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.Service {
	/// <summary>
	/// Sealed binding of an existing Java class. Instances come only from Java, through Instance.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/service/JsonUtil", DoNotGenerateAcw=true)]
	public sealed class JsonUtil : global::Java.Lang.Object {
		/// <summary>
		/// Cached INSTANCE field ID, zero until Instance is first read.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Caldeza.MobileEnablement.Service.JsonUtil? Instance {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='JsonUtil']/field[@name='INSTANCE']"
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/caldeza/mobileEnablement/service/JsonUtil;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				// Wraps the singleton on each read. The result is null if the Java field is null.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.JsonUtil>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table used for class_ref and for resolving every instance method called below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/service/JsonUtil", typeof (JsonUtil));

		/// <summary>
		/// Class handle used only by the INSTANCE field lookup and read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same member table the methods below call through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal constructor used when a Java reference to this class is wrapped.
		/// </summary>
		internal JsonUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Returns the Gson object held by the Java side, wrapped as the Gson binding type. A Java
		/// null gives null.
		/// </summary>
		public unsafe global::GoogleGson.Gson? Gson {
			[Register ("getGson", "()Lcom/google/gson/Gson;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGson.()Lcom/google/gson/Gson;", this, null);
				return global::Java.Lang.Object.GetObject<global::GoogleGson.Gson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='JsonUtil']/method[@name='convertJsonToObject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class']]"
		[Register ("convertJsonToObject", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TargetType"})]
		public unsafe global::Java.Lang.Object? ConvertJsonToObject (string? json, global::Java.Lang.Class? toClass)
		{
			// This overload takes a java.lang.Class target. JavaTypeParameters records the Java
			// type parameter TargetType, which is erased in the binding, so the result is typed as
			// Java.Lang.Object and needs a cast such as JavaCast.
			const string __id = "convertJsonToObject.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;";
			// Local reference for json, released in the finally block whether or not the call
			// succeeds.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_json);
				// A null toClass is passed to Java as a null handle.
				__args [1] = new JniArgumentValue (toClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) toClass).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
				// Keeps toClass alive until the call ends, so the handle taken from it stays valid
				// while Java runs.
				GC.KeepAlive (toClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='JsonUtil']/method[@name='convertJsonToObject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.reflect.Type']]"
		[Register ("convertJsonToObject", "(Ljava/lang/String;Ljava/lang/reflect/Type;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TargetType"})]
		public unsafe global::Java.Lang.Object? ConvertJsonToObject (string? json, global::Java.Lang.Reflect.IType? type)
		{
			// This overload takes a java.lang.reflect.Type instead of a Class. Otherwise it
			// marshals its arguments and converts its result exactly like the Class overload
			// above.
			const string __id = "convertJsonToObject.(Ljava/lang/String;Ljava/lang/reflect/Type;)Ljava/lang/Object;";
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_json);
				// IType is an interface binding, so it is cast to Java.Lang.Object to reach its
				// handle. The cast throws InvalidCastException if the IType implementation does
				// not derive from Java.Lang.Object.
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
				GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='JsonUtil']/method[@name='convertObjectToJson' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("convertObjectToJson", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string? ConvertObjectToJson (global::Java.Lang.Object? obj)
		{
			// No string arguments are created here, so there is no local reference to delete. The
			// finally block only keeps obj alive.
			const string __id = "convertObjectToJson.(Ljava/lang/Object;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null obj is passed as a null handle, so Java decides what a null input
				// produces.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetString converts the Java result and releases its local reference. A Java null
				// becomes a .NET null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='JsonUtil']/method[@name='convertObjectToMap' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("convertObjectToMap", "(Ljava/lang/Object;)Ljava/util/Map;", "")]
		public unsafe System.Collections.Generic.IDictionary<string, string>? ConvertObjectToMap (global::Java.Lang.Object? obj)
		{
			// Same marshalling as ConvertObjectToJson, but the Java method returns a java.util.Map
			// instead of a string.
			const string __id = "convertObjectToMap.(Ljava/lang/Object;)Ljava/util/Map;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// JavaDictionary.FromJniHandle returns the Java Map as IDictionary<string,
				// string>, or null for a Java null. The string-to-string typing comes from this
				// binding, since the JNI signature declares a raw Map.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='JsonUtil']/method[@name='convertObjectToSortedJson' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("convertObjectToSortedJson", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string? ConvertObjectToSortedJson (global::Java.Lang.Object? obj)
		{
			// Marshalling is identical to ConvertObjectToJson. Only the Java method named in the
			// key differs.
			const string __id = "convertObjectToSortedJson.(Ljava/lang/Object;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is converted and released the same way as in ConvertObjectToJson.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps obj reachable until Java has returned, so its handle is not released
				// during the call.
				GC.KeepAlive (obj);
			}
		}

	}
}
