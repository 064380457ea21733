/*
 * Binds a Java object that pairs a success flag with an optional NameScreeningDetails. Managed
 * code can construct it, read both parts, and request a copy with new values. Object arguments are
 * passed as the raw handles of their managed peers, and a null argument becomes IntPtr.Zero, which
 * Java receives as null. GC.KeepAlive in each finally block holds the peer until the JNI call has
 * returned. Returned objects come back as local references that GetObject takes over and wraps in
 * a managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningResponse']"
	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/model/GetNameScreeningResponse", DoNotGenerateAcw=true)]
	public sealed class GetNameScreeningResponse : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the bound Java class, for callers that need the class itself rather than an
		/// instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's lookup table so calls resolve against the screening
			// response class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base Java.Lang.Object reads this handle together with ThresholdType below to
			// know which Java class and managed type this binding is tied to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation path for wrapping an existing Java reference, as GetObject needs when Java
		/// returns a GetNameScreeningResponse.
		/// </summary>
		internal GetNameScreeningResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningResponse']/constructor[@name='GetNameScreeningResponse' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.caldeza.sce.virtualcard.shared.model.NameScreeningDetails']]"
		[Register (".ctor", "(ZLcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;)V", "")]
		public unsafe GetNameScreeningResponse (bool isSuccessful, Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails? detailsResponse) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java-side construction when the base call already attached a handle, keeping
			// one Java object per peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isSuccessful);
				// No new reference is made for detailsResponse; its peer's current handle is
				// passed as is, which is why the peer must stay alive until the call ends.
				__args [1] = new JniArgumentValue ((detailsResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detailsResponse).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;)V", this.GetType (), __args);
				// The order must be kept: the object is created, then attached to this peer, and
				// only then does FinishCreateInstance run the Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;)V", this, __args);
			} finally {
				// Without this, the GC could collect detailsResponse once its handle has been
				// read, which could release its Java reference while the constructor still uses
				// the raw handle.
				global::System.GC.KeepAlive (detailsResponse);
			}
		}

		/// <summary>
		/// Must name the same Java class as the Register attribute, since every member below
		/// resolves through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/virtualcard/shared/model/GetNameScreeningResponse", typeof (GetNameScreeningResponse));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningResponse']/method[@name='getDetailsResponse' and count(parameter)=0]"
		public unsafe Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails? DetailsResponse {
			[Register ("getDetailsResponse", "()Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;", "")]
			get {
				const string __id = "getDetailsResponse.()Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The property keeps a nullable type, so callers must handle a missing details
				// object.
				return global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningResponse']/method[@name='isSuccessful' and count(parameter)=0]"
		public unsafe bool IsSuccessful {
			[Register ("isSuccessful", "()Z", "")]
			get {
				const string __id = "isSuccessful.()Z";
				// Direct call to isSuccessful on this Java class, found by its name and signature.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			const string __id = "component1.()Z";
			// Same flag as IsSuccessful, fetched through a second Java method.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;", "")]
		public unsafe Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails Component2 ()
		{
			const string __id = "component2.()Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Fetches the details through component2; GetObject takes over the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='GetNameScreeningResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.caldeza.sce.virtualcard.shared.model.NameScreeningDetails']]"
		[Register ("copy", "(ZLcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;)Lcom/caldeza/sce/virtualcard/shared/model/GetNameScreeningResponse;", "")]
		public unsafe Com.Caldeza.Sce.Virtualcard.Shared.Model.GetNameScreeningResponse Copy (bool isSuccessful, Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails? detailsResponse)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isSuccessful);
				// Same rule as in the constructor: a null argument is sent as a zero handle.
				__args [1] = new JniArgumentValue ((detailsResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detailsResponse).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ZLcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;)Lcom/caldeza/sce/virtualcard/shared/model/GetNameScreeningResponse;", this, __args);
				// The returned Java object is wrapped as a managed GetNameScreeningResponse, and
				// the ! asserts it is non-null.
				return global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Virtualcard.Shared.Model.GetNameScreeningResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the argument's peer reachable across the copy call so its handle stays
				// valid.
				global::System.GC.KeepAlive (detailsResponse);
			}
		}

	}
}
