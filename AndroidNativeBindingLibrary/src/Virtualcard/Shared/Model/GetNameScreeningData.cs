/*
 * Wraps a Java object that holds a success flag and a JSON response string. Managed code can
 * create it, read both values back, and ask Java for a copy built from new values. Every member
 * reaches Java through the shared static _members table, which is keyed by the JNI class name and
 * resolves methods from "name.signature" ids. Strings cross the boundary as JNI local references.
 * NewString makes one for each argument and a finally block deletes it, while returned references
 * go to GetString or GetObject with TransferLocalRef so they are released after conversion.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningData']"
	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/model/GetNameScreeningData", DoNotGenerateAcw=true)]
	public sealed class GetNameScreeningData : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for the bound Java class, taken from the same peer table the
		/// instance members use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static table here makes the base Java.Lang.Object resolve methods and
			// the class against this type's Java class.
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
		/// Wraps an already existing Java reference; transfer says whether this wrapper takes
		/// ownership of it.
		/// </summary>
		internal GetNameScreeningData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningData']/constructor[@name='GetNameScreeningData' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ZLjava/lang/String;)V", "")]
		public unsafe GetNameScreeningData (bool isSuccess, string jsonResponse) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor already bound this peer to a Java
			// instance, so creating another here would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_jsonResponse = JNIEnv.NewString (jsonResponse);
			try {
				// One slot per parameter, in the order of the signature (ZLjava/lang/String;)V:
				// slot 0 holds the boolean and slot 1 the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isSuccess);
				__args [1] = new JniArgumentValue (native_jsonResponse);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLjava/lang/String;)V", this.GetType (), __args);
				// The handle is attached between Start and Finish so the peer is bound before the
				// Java constructor runs; TransferLocalRef hands the returned local reference to
				// this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjava/lang/String;)V", this, __args);
			} finally {
				// Runs even if construction throws; once the call has returned, the temporary
				// string reference is no longer needed.
				JNIEnv.DeleteLocalRef (native_jsonResponse);
			}
		}

		/// <summary>
		/// The class name must match the Register name on the type, because class lookup uses this
		/// string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/virtualcard/shared/model/GetNameScreeningData", typeof (GetNameScreeningData));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningData']/method[@name='isSuccess' and count(parameter)=0]"
		public unsafe bool IsSuccess {
			[Register ("isSuccess", "()Z", "")]
			get {
				const string __id = "isSuccess.()Z";
				// Nonvirtual call: the isSuccess implementation of this Java class is invoked
				// directly, found by its id.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningData']/method[@name='getJsonResponse' and count(parameter)=0]"
		public unsafe string? JsonResponse {
			[Register ("getJsonResponse", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getJsonResponse.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the Java string to a managed one and, with TransferLocalRef,
				// frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningData']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			const string __id = "component1.()Z";
			// Reads the same flag as IsSuccess through a separate Java method, so each call is its
			// own JNI round trip.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningData']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningData']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(ZLjava/lang/String;)Lcom/caldeza/sce/virtualcard/shared/model/GetNameScreeningData;", "")]
		public unsafe GetNameScreeningData Copy (bool isSuccess, string jsonResponse)
		{
			// The string argument follows the same create-then-delete local reference pattern as
			// the constructor.
			IntPtr native_jsonResponse = JNIEnv.NewString (jsonResponse);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isSuccess);
				__args [1] = new JniArgumentValue (native_jsonResponse);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ZLjava/lang/String;)Lcom/caldeza/sce/virtualcard/shared/model/GetNameScreeningData;", this, __args);
				// GetObject turns the returned reference into a managed GetNameScreeningData,
				// reusing a registered peer or building one through the internal handle
				// constructor; the ! asserts a non-null result.
				return global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Virtualcard.Shared.Model.GetNameScreeningData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonResponse);
			}
		}

	}
}
