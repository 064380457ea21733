/*
 * Lets C# call a Java ITranslationService whose single method, Translate, takes a key, a map of
 * string arguments and a third string, and returns a string. Translate turns each argument into a
 * JNI local reference, invokes the Java method through the shared _members table with virtual
 * dispatch, and frees those references in a finally block. The public constructor creates a new
 * Java instance with the no-argument constructor, while the internal one wraps an object that
 * already exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Utils {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeTranslationService']"
	[global::Android.Runtime.Register ("com/caldeza/sce/common/utils/FakeTranslationService", DoNotGenerateAcw=true)]
	public sealed class FakeTranslationService : global::Java.Lang.Object, global::Com.Caldeza.Sce.Common.Interfaces.ITranslationService {

		/// <summary>
		/// JNI handle of the Java class, taken from _members.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal FakeTranslationService (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeTranslationService']/constructor[@name='FakeTranslationService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FakeTranslationService () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java handle is already attached, so the Java object is created
			// only once.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The same three-step construction order applies: create the object, let this peer
			// take ownership of the handle, then finish construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath interface method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeTranslationService']/method[@name='Translate' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("Translate", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? Translate (string? key, global::System.Collections.Generic.IDictionary<string, string>? args, string? testValue)
		{
			// The signature reads String, Map and String as inputs and String as the result. The
			// id must match the Java method exactly for the lookup to succeed.
			const string __id = "Translate.(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			// JavaDictionary.ToLocalJniHandle gives a local reference to a java.util.Map for the
			// C# dictionary, so Java can read the entries as a Map.
			IntPtr native_args = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (args);
			// testValue is passed as the third argument, in the same order as the signature.
			IntPtr native_testValue = global::Android.Runtime.JNIEnv.NewString (testValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_args);
				__args [2] = new JniArgumentValue (native_testValue);
				// Virtual dispatch runs the Translate that the Java object's class defines.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetString takes over the returned reference and gives back a C# string, or null
				// when Java returns null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three local references, the map included, are deleted even if Java throws,
				// so repeated calls do not use up local reference slots.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_testValue);
				// Keeps the C# dictionary reachable until the Java call has finished with the Map
				// handle built from it.
				global::System.GC.KeepAlive (args);
			}
		}

		/// <summary>
		/// Shared JNI member table for the Java class; every call in this file looks up its method
		/// ID here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/utils/FakeTranslationService", typeof (FakeTranslationService));
	}
}
