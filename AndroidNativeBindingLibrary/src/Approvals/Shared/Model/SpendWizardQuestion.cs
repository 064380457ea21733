/*
 * Exposes a Java object that holds a question id, question text and a line number so C# code can
 * create, read, change and copy it through JNI. Every member routes through the shared _members
 * table, which resolves Java methods by name and JNI signature and then calls them on this
 * object's Java peer. String arguments are turned into temporary Java local references that are
 * deleted after each call. Int arguments and results cross the boundary as plain values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='SpendWizardQuestion']"
	[global::Android.Runtime.Register("com/caldeza/sce/approvals/shared/model/SpendWizardQuestion", DoNotGenerateAcw=true)]
	public sealed class SpendWizardQuestion : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds the Java class name to this managed type. The name must match the Register
		/// attribute exactly, or member lookups will fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/model/SpendWizardQuestion", typeof (SpendWizardQuestion));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same _members instance as
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the member table of this class instead of an
			// inherited one.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same class handle as class_ref, so calls are matched against
			// SpendWizardQuestion itself.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether this wrapper takes
		/// over the incoming reference or leaves it with the caller.
		/// </summary>
		internal SpendWizardQuestion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='SpendWizardQuestion']/constructor[@name='SpendWizardQuestion' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SpendWizardQuestion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, returning here avoids creating and binding a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in two phases. SetHandle binds the new Java object to this wrapper
			// before FinishCreateInstance runs the Java constructor, so the wrapper and the Java
			// object are linked while construction finishes.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='SpendWizardQuestion']/constructor[@name='SpendWizardQuestion' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;I)V", "")]
		public unsafe SpendWizardQuestion (int questionId, string? questionText, int lineNumber) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference that only this constructor owns. The finally
			// block frees it whether construction succeeds or throws.
			var native_questionText = JNIEnv.NewString (questionText);
			try {
				// Argument order must follow the signature (ILjava/lang/String;I)V. For example,
				// (7, "Which budget?", 3) fills the slots with int 7, a string reference, then int
				// 3.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (questionId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_questionText);
				__args [2] = new global::Java.Interop.JniArgumentValue (lineNumber);
				var __ret = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;I)V", GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_questionText);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='SpendWizardQuestion']/field[@name='lineNumber']"
		public unsafe int LineNumber {
			[Register ("getLineNumber", "()I", "")]
			get {
				// Each read crosses JNI and calls the Java getter directly with no virtual
				// dispatch. Nothing is cached on the managed side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLineNumber.()I", this, null);
			}
			[Register ("setLineNumber", "(I)V", "")]
			set {
				// The new value is passed as the only JNI argument to the Java setter.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLineNumber.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='SpendWizardQuestion']/field[@name='questionId']"
		public unsafe int QuestionId {
			[Register ("getQuestionId", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getQuestionId.()I", this, null);
			}
			[Register ("setQuestionId", "(I)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setQuestionId.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='SpendWizardQuestion']/field[@name='questionText']"
		public unsafe string QuestionText {
			[Register ("getQuestionText", "()Ljava/lang/String;", "")]
			get {
				// TransferLocalRef lets GetString release the local reference returned by the
				// getter once it has made the managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getQuestionText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setQuestionText", "(Ljava/lang/String;)V", "")]
			set {
				// Uses the same lifetime pattern as the constructor: make a temporary Java string,
				// pass it, and always delete it in finally.
				var native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setQuestionText.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='SpendWizardQuestion']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			// Returns the int result of the Java component1 method on this object.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='SpendWizardQuestion']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Converts the Java string from component2 and releases its local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='SpendWizardQuestion']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			// Returns the int result of the Java component3 method.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component3.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='SpendWizardQuestion']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("copy", "(ILjava/lang/String;I)Lcom/caldeza/sce/approvals/shared/model/SpendWizardQuestion;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.SpendWizardQuestion Copy (int questionId, string? questionText, int lineNumber)
		{
			// The argument string is converted the same way as in the constructor. Only the local
			// reference is freed afterwards.
			var native_questionText = JNIEnv.NewString (questionText);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (questionId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_questionText);
				__args [2] = new global::Java.Interop.JniArgumentValue (lineNumber);
				// Copy takes all three values explicitly and returns whatever object the Java copy
				// method returns.
				var __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ILjava/lang/String;I)Lcom/caldeza/sce/approvals/shared/model/SpendWizardQuestion;", this, __args);
				// GetObject takes ownership of the returned local reference and wraps it as a
				// SpendWizardQuestion.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.SpendWizardQuestion> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the argument reference does not affect the returned object, which is
				// held through its own handle.
				JNIEnv.DeleteLocalRef (native_questionText);
			}
		}
	}
}
