/*
 * Exposes a Java factory class to C# through JNI. The static Instance property reads the Java
 * object stored in the class's INSTANCE field, and CreateTLCMInterface asks that object for a new
 * ICaldezaTLCMInterface. Both resolve their Java members by name plus JNI signature through the
 * shared _members table. Each wraps the returned local reference in a managed object that takes
 * ownership of it.
 */
using Android.Runtime;
using Com.Caldeza.MobileEnablement.TlcmFeature.Model;
using Java.Interop;
using System;

namespace Com.Caldeza.MobileEnablement.TlcmFeature
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.mobileEnablement.tlcmFeature']/class[@name='CaldezaTLCMInterfaceFactory']"
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterfaceFactory", DoNotGenerateAcw=true)]
	public sealed class CaldezaTLCMInterfaceFactory : global::Java.Lang.Object {
		/// <summary>
		/// Built once for the type and shared by all instances; every field and method lookup in
		/// this class resolves against it, so it must name the same Java class as the Register
		/// attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterfaceFactory", typeof (CaldezaTLCMInterfaceFactory));

		/// <altmember cref="P:Com.Caldeza.MobileEnablement.TlcmFeature.CaldezaTLCMInterfaceFactory.Instance" />
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Caldeza.MobileEnablement.TlcmFeature.CaldezaTLCMInterfaceFactory? Instance {
			get {
				// The key joins the field name with its JNI type descriptor, and the value is read
				// from Java on every access, so nothing is cached on the managed side.
				var __v = _members.StaticFields.GetObjectValue ("INSTANCE.Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterfaceFactory;");
				// TransferLocalRef hands the local reference to the wrapper, which releases it; a
				// null Java field gives a zero handle and so a null result, matching the nullable
				// return type.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.CaldezaTLCMInterfaceFactory> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle for internal callers that need the Java class itself rather
				// than an instance wrapper.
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
		protected override IntPtr ThresholdClass {
			// This and ThresholdType tell the base Java.Lang.Object which Java class and managed
			// type this wrapper is bound to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this
		/// wrapper takes over the given reference.
		/// </summary>
		internal CaldezaTLCMInterfaceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.tlcmFeature']/class[@name='CaldezaTLCMInterfaceFactory']/method[@name='createTLCMInterface' and count(parameter)=0]"
		[Register ("createTLCMInterface", "()Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;", "")]
		public unsafe global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface? CreateTLCMInterface ()
		{
			const string __id = "createTLCMInterface.()Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;";
			// A nonvirtual call is enough because the class is sealed; the null argument pointer
			// reflects that the Java method takes no parameters.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
			// The result is typed as the interface, and the returned wrapper owns and releases the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
