/*
 * Exposes a Java enum with three constants, NO, NOT_AVAILABLE and YES, as static managed
 * properties. It also offers each constant's integer Id and the enum's valueOf and values lookups.
 * Each constant getter reads the Java static field on every access and maps it to a managed peer;
 * nothing is cached here. All members resolve through the shared _members table. ValueOf is the
 * only member that takes an argument, a string that is converted to a local reference and freed
 * afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='ReceiptAttachmentStates']"
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/model/ReceiptAttachmentStates", DoNotGenerateAcw=true)]
	public sealed partial class ReceiptAttachmentStates : global::Java.Lang.Enum {
		/// <summary>
		/// JNI class handle of the enum, read from the shared table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='ReceiptAttachmentStates']/field[@name='NO']"
		[Register ("NO")]
		public static global::Com.Caldeza.Sce.Approvals.Shared.Model.ReceiptAttachmentStates? No {
			// The key is the Java field name, a dot, then the field's type descriptor. The getter
			// receives a local reference, which GetObject takes over and maps to the managed peer.
			get {
				const string __id = "NO.Lcom/caldeza/sce/approvals/shared/model/ReceiptAttachmentStates;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ReceiptAttachmentStates> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='ReceiptAttachmentStates']/field[@name='NOT_AVAILABLE']"
		[Register ("NOT_AVAILABLE")]
		public static global::Com.Caldeza.Sce.Approvals.Shared.Model.ReceiptAttachmentStates? NotAvailable {
			// Static-field read for NOT_AVAILABLE. The key uses the Java field name, which differs
			// from the managed name NotAvailable.
			get {
				const string __id = "NOT_AVAILABLE.Lcom/caldeza/sce/approvals/shared/model/ReceiptAttachmentStates;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ReceiptAttachmentStates> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='ReceiptAttachmentStates']/field[@name='YES']"
		[Register ("YES")]
		public static global::Com.Caldeza.Sce.Approvals.Shared.Model.ReceiptAttachmentStates? Yes {
			// Static-field read for YES, with the same ownership hand-off as the other constants.
			get {
				const string __id = "YES.Lcom/caldeza/sce/approvals/shared/model/ReceiptAttachmentStates;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ReceiptAttachmentStates> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the constant getters that use it. That is fine, because static field
		/// initialization completes before any static property body can run.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/approvals/shared/model/ReceiptAttachmentStates", typeof (ReceiptAttachmentStates));

		/// <summary>
		/// Exposes the shared table to the base Java.Lang.Enum.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides report this binding's Java class and managed type to the base
		/// type, reading the shared table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is an auto-generated method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1513:Use ObjectDisposedException throw helper", Justification = "This is an auto-generated method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is an auto-generated method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1513:Use ObjectDisposedException throw helper", Justification = "This is an auto-generated method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This type overrides the JNI lifecycle of its base type. This constructor participates in the JNI
		// lifecycle and must not invoke any virtual methods or properties.
		internal ReceiptAttachmentStates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Id is whatever the Java getId method returns for this constant. This code neither
		/// computes nor caches the value.
		/// </summary>
		public unsafe int Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='ReceiptAttachmentStates']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()I", "")]
			get {
				const string __id = "getId.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// A static call, with no instance, to valueOf. The argument must be a Java constant name
		/// such as "NOT_AVAILABLE", not the managed property name "NotAvailable".
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='ReceiptAttachmentStates']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/ReceiptAttachmentStates;", "")]
		public static unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.ReceiptAttachmentStates? ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/ReceiptAttachmentStates;";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ReceiptAttachmentStates> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument's local reference is freed whether valueOf returns or throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// values returns a Java array reference. GetArray takes ownership of it and builds a
		/// managed array holding one peer per constant, with the element type fixed by the typeof
		/// argument.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='ReceiptAttachmentStates']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/caldeza/sce/approvals/shared/model/ReceiptAttachmentStates;", "")]
		public static unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.ReceiptAttachmentStates?[]? Values ()
		{
			const string __id = "values.()[Lcom/caldeza/sce/approvals/shared/model/ReceiptAttachmentStates;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Caldeza.Sce.Approvals.Shared.Model.ReceiptAttachmentStates[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Caldeza.Sce.Approvals.Shared.Model.ReceiptAttachmentStates));
		}
	}
}
