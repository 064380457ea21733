/*
 * Binds a Java enum whose one exposed constant is DateOfBirth. The constant is read from its
 * static Java field on every access. ValueOf and Values call the enum's static valueOf and values
 * methods. All three wrap the returned local references in managed peers through the shared
 * _members table. Within this code, instances come only from Java, because the sole constructor is
 * internal and only wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Model {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='RequirementType']"
	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/model/RequirementType", DoNotGenerateAcw=true)]
	public sealed partial class RequirementType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='RequirementType']/field[@name='DateOfBirth']"
		[Register ("DateOfBirth")]
		public static global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType DateOfBirth {
			get {
				// The field id is the field name joined to its JNI type. Each get performs a new
				// JNI static field read rather than using a cached managed value.
				const string __id = "DateOfBirth.Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject wraps the field's local reference in a RequirementType peer and owns
				// that reference. The ! only removes the nullable warning.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the Java enum class, read from _members. It hides the inherited class_ref
		/// of Java.Lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Consistency with Java and Android API names.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Consistency with Java and Android API names.")]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Consistency with Java and Android API names.")]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap references returned by Java. The transfer value says whether the peer takes
		/// over the reference.
		/// </summary>
		internal RequirementType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the enum class once. Both the static field read and the static method calls
		/// below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/virtualcard/shared/model/RequirementType", typeof (RequirementType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='RequirementType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;", "")]
		public static unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType ValueOf (string value)
		{
			// NewString creates a Java string as a local reference owned by this method. It is
			// deleted in the finally, even if valueOf throws.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java's valueOf needs the exact constant name. ValueOf("DateOfBirth") yields the
				// DateOfBirth constant, while an unknown name makes Java throw, and that exception
				// surfaces in managed code.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;", __args);
				// The returned local reference is wrapped in a RequirementType peer that takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='RequirementType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;", "")]
		public static unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType [] Values ()
		{
			const string __id = "values.()[Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;";
			try {
				// No arguments are needed, so null is passed for the argument block, and the empty
				// finally has nothing to release.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed RequirementType[] and takes over
				// the array's local reference. Java's values() returns a fresh array, so changing
				// the result does not change the enum.
				return (global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType));
			} finally {
			}
		}
	}
}
