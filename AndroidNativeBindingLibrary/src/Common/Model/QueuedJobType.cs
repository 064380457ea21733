/*
 * Exposes a Java enum to .NET as a sealed class. Each static property reads the matching static
 * field of the Java enum class every time it is accessed and wraps it as a managed peer. ValueOf
 * and Values call the enum's static lookup methods. Every member resolves its field or method
 * through the single _members table declared at the end, so that table is the state they all
 * share.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Caldeza.Sce.Common.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='QueuedJobType']"
	[global::Android.Runtime.Register ("com/caldeza/sce/common/model/QueuedJobType", DoNotGenerateAcw=true)]
	public sealed class QueuedJobType : global::Java.Lang.Enum
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='QueuedJobType']/field[@name='CreditLimit']"
		[Register ("CreditLimit")]
		public static global::Com.Caldeza.Sce.Common.Model.QueuedJobType CreditLimit {
			get {
				// Nothing is cached: every get reads the static field again through JNI. The key
				// joins the field name and its JNI type descriptor with a dot, and
				// TransferLocalRef hands the returned local reference to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.QueuedJobType> (_members.StaticFields.GetObjectValue ("CreditLimit.Lcom/caldeza/sce/common/model/QueuedJobType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='QueuedJobType']/field[@name='CreditLimitApproval']"
		[Register ("CreditLimitApproval")]
		public static global::Com.Caldeza.Sce.Common.Model.QueuedJobType CreditLimitApproval {
			get {
				// Same field-read pattern as CreditLimit, keyed by this constant's own name.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.QueuedJobType> (_members.StaticFields.GetObjectValue ("CreditLimitApproval.Lcom/caldeza/sce/common/model/QueuedJobType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='QueuedJobType']/field[@name='Expense']"
		[Register ("Expense")]
		public static global::Com.Caldeza.Sce.Common.Model.QueuedJobType Expense {
			get {
				// Each constant is looked up by name, so the key must match the Java field
				// exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.QueuedJobType> (_members.StaticFields.GetObjectValue ("Expense.Lcom/caldeza/sce/common/model/QueuedJobType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='QueuedJobType']/field[@name='ExpenseRequest']"
		[Register ("ExpenseRequest")]
		public static global::Com.Caldeza.Sce.Common.Model.QueuedJobType ExpenseRequest {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.QueuedJobType> (_members.StaticFields.GetObjectValue ("ExpenseRequest.Lcom/caldeza/sce/common/model/QueuedJobType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='QueuedJobType']/field[@name='SpendWizards']"
		[Register ("SpendWizards")]
		public static global::Com.Caldeza.Sce.Common.Model.QueuedJobType SpendWizards {
			get {
				// Reads the static field on each access and wraps it as a peer.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.QueuedJobType> (_members.StaticFields.GetObjectValue ("SpendWizards.Lcom/caldeza/sce/common/model/QueuedJobType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='QueuedJobType']/field[@name='TransactionApproval']"
		[Register ("TransactionApproval")]
		public static global::Com.Caldeza.Sce.Common.Model.QueuedJobType TransactionApproval {
			get {
				// The last constant; every constant getter here reads its static field through
				// _members.StaticFields.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.QueuedJobType> (_members.StaticFields.GetObjectValue ("TransactionApproval.Lcom/caldeza/sce/common/model/QueuedJobType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handle of the enum class itself, taken from the shared members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "VSTHRD200:Use Async suffix for async methods", Justification = "This is not an async method!")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "VSTHRD200:Use Async suffix for async methods", Justification = "This is not an async method!")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The enum class from the members table, not a per-instance class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "VSTHRD200:Use Async suffix for async methods", Justification = "This is not an async method!")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly can only obtain instances through the constants,
		/// ValueOf or Values, never by creating new ones.
		/// </summary>
		internal QueuedJobType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='QueuedJobType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/common/model/QueuedJobType;", "")]
		public static unsafe global::Com.Caldeza.Sce.Common.Model.QueuedJobType ValueOf (string value)
		{
			// The Java string is created before the try block so the finally block releases it
			// even if valueOf throws, as Java's enum valueOf does for a name with no matching
			// constant.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// A single stack-allocated argument slot holds the name passed to the static
				// method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// The key joins the method name and its JNI signature with a dot, as the field
				// keys above do.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/common/model/QueuedJobType;", __args);
				// GetObject takes the returned local reference and returns the managed peer for
				// the matching constant.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.QueuedJobType> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='QueuedJobType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/caldeza/sce/common/model/QueuedJobType;", "")]
		public static unsafe global::Com.Caldeza.Sce.Common.Model.QueuedJobType[] Values ()
		{
			// values() takes no arguments, so a null argument list is passed.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/caldeza/sce/common/model/QueuedJobType;", null);
			// GetArray takes ownership of the returned Java array reference and converts it into a
			// managed QueuedJobType[].
			return (global::Com.Caldeza.Sce.Common.Model.QueuedJobType[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Caldeza.Sce.Common.Model.QueuedJobType));
		}

		/// <summary>
		/// Static lookup table for the enum class; every property and static method above resolves
		/// its field or method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/model/QueuedJobType", typeof (QueuedJobType));
	}

  }
