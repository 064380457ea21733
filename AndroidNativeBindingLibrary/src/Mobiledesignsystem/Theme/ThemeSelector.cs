/*
 * Lets C# read and change the app theme held by a Java class that also exposes a static INSTANCE
 * field. CurrentAppTheme calls a Java static getter and wraps the returned object, while
 * ApplyTheme passes a ThemeType peer's handle to a Java static method. Both calls go through the
 * static _members table bound to the Java class name. The theme state lives on the Java side, so a
 * value read after ApplyTheme reflects whatever the Java code stored. The nested WhenMappings peer
 * exposes no callable members of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Mobiledesignsystem.Theme {

// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeSelector']"
[global::Android.Runtime.Register ("com/caldeza/sce/mobiledesignsystem/theme/ThemeSelector", DoNotGenerateAcw=true)]
public sealed class ThemeSelector
	: global::Java.Lang.Object {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeSelector']/field[@name='INSTANCE']"
	[Register ("INSTANCE")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeSelector Instance {
		get {
			const string __id = "INSTANCE.Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeSelector;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef passes ownership of the local reference to GetObject, and the !
			// suppresses only the nullable warning.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeSelector> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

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

	internal ThemeSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/mobiledesignsystem/theme/ThemeSelector", typeof (ThemeSelector));
	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeSelector']/method[@name='getCurrentAppTheme' and count(parameter)=0]"
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.AppTheme? CurrentAppTheme {
		[Register ("getCurrentAppTheme", "()Lcom/caldeza/sce/mobiledesignsystem/theme/AppTheme;", "")]
		get {
			const string __id = "getCurrentAppTheme.()Lcom/caldeza/sce/mobiledesignsystem/theme/AppTheme;";
			// This is a static call, so no target object is passed, and null stands for the empty
			// argument list.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Unlike Instance, no ! is applied here and the property type is nullable, so callers
			// must handle a null result.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.AppTheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeSelector']/method[@name='applyTheme' and count(parameter)=1 and parameter[1][@type='com.caldeza.sce.mobiledesignsystem.theme.ThemeType']]"
	[Register ("applyTheme", "(Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;)V", "")]
	public static unsafe void ApplyTheme (global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType? themeType)
	{
		const string __id = "applyTheme.(Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;)V";
		try {
			// Reserves one argument slot on the stack, matching the single parameter in the JNI
			// signature. Stack memory is reclaimed on return, so nothing needs releasing here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null themeType becomes IntPtr.Zero, which Java receives as null. What the Java
			// method then does with it is decided by its own code.
			__args [0] = new JniArgumentValue ((themeType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) themeType).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			// Keeps the managed peer reachable until the Java call returns, so a garbage
			// collection cannot release its handle while Java still uses it. Being in finally,
			// this also runs when the call throws.
			global::System.GC.KeepAlive (themeType);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeSelector.WhenMappings']"
	[global::Android.Runtime.Register ("com/caldeza/sce/mobiledesignsystem/theme/ThemeSelector$WhenMappings", DoNotGenerateAcw=true)]
	public sealed class WhenMappings
		: global::Java.Lang.Object {
		/// <summary>
		/// Only peer plumbing is bound for this nested class. It has no public members, and its
		/// internal constructor means C# code cannot create one.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Bound to the nested Java class's JNI name, which uses $ to separate the outer and inner
		/// class names.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/mobiledesignsystem/theme/ThemeSelector$WhenMappings", typeof (WhenMappings));
	}

}
}
