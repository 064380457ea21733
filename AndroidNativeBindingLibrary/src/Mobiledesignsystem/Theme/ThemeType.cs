/*
 * Mirrors a Java enum of theme kinds as a sealed C# class whose static properties return the Java
 * enum constants. Each of the nine constant properties reads a static field of the Java class by
 * name and signature and wraps it as a ThemeType peer. ValueOf and Values call the Java enum's
 * standard static methods to look up one constant by name or to get all of them. These objects are
 * the values that ThemeSelector.ApplyTheme accepts.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Mobiledesignsystem.Theme {

// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeType']"
[global::Android.Runtime.Register ("com/caldeza/sce/mobiledesignsystem/theme/ThemeType", DoNotGenerateAcw=true)]
public sealed class ThemeType
	: global::Java.Lang.Enum {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeType']/field[@name='WELSALIX']"
	[Register ("WELSALIX")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType Welsalix {
		// C# property names are recased from the Java field names (WELSALIX becomes Welsalix). The
		// Register attribute and __id must keep the Java spelling exactly.
		get {
			const string __id = "WELSALIX.Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef gives the local reference to GetObject to release. The ! is only a
			// nullable annotation and adds no check.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeType']/field[@name='FlexiPurchase']"
	[Register ("FlexiPurchase")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType FlexiPurchase {
		get {
			// Unlike WELSALIX, this field name is not upper case. The __id must match the Java
			// field name exactly, including case, or the field lookup fails at run time.
			const string __id = "FlexiPurchase.Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeType']/field[@name='Prirotra']"
	[Register ("Prirotra")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType Prirotra {
		get {
			const string __id = "Prirotra.Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeType']/field[@name='ING']"
	[Register ("ING")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType Ing {
		get {
			const string __id = "ING.Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeType']/field[@name='Syvaza']"
	[Register ("Syvaza")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType Syvaza {
		get {
			const string __id = "Syvaza.Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeType']/field[@name='Dorvirel']"
	[Register ("Dorvirel")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType Dorvirel {
		get {
			const string __id = "Dorvirel.Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeType']/field[@name='BRITERIX']"
	[Register ("BRITERIX")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType Briterix {
		// Only the __id string decides which Java field is read. Renaming the C# property Briterix
		// would leave the call unchanged, but altering BRITERIX in __id would break it.
		get {
			const string __id = "BRITERIX.Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeType']/field[@name='Caldeza']"
	[Register ("Caldeza")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType Caldeza {
		get {
			const string __id = "Caldeza.Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeType']/field[@name='PrivaVio']"
	[Register ("PrivaVio")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType PrivaVio {
		// As with FlexiPurchase, this Java field name mixes upper and lower case, and __id uses it
		// verbatim.
		get {
			const string __id = "PrivaVio.Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// JNI class handle for the enum class, taken from _members. The new modifier hides the
	/// inherited member of the same name.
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

	/// <summary>
	/// Wraps an existing Java enum constant. Because the constructor is internal, ThemeType values
	/// come only from the static properties, ValueOf or Values, never from new Java objects.
	/// </summary>
	internal ThemeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Bound to the Java enum's JNI class name, and every field and method lookup in this class
	/// goes through it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/mobiledesignsystem/theme/ThemeType", typeof (ThemeType));
	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;", "")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType? ValueOf (string? value)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;";
		// Creates a Java string as a JNI local reference that this method owns, which is why the
		// finally block deletes it.
		var native_value = global::Android.Runtime.JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			// Calls Java's static valueOf, which matches the name exactly and case-sensitively:
			// "Syvaza" finds Syvaza, but "SYVAZA" does not. A name that matches no constant makes
			// Java throw IllegalArgumentException, which reaches the caller as an exception on the
			// managed side.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs whether or not valueOf throws, so the string's local reference is released on
			// every path. The returned enum reference is separate and has already been handed to
			// GetObject.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='ThemeType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;", "")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType[]? Values ()
	{
		const string __id = "values.()[Lcom/caldeza/sce/mobiledesignsystem/theme/ThemeType;";
		// The Java values method returns a new array holding every constant in declaration order,
		// so changing the returned array cannot affect later calls.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetArray copies the Java array into a managed ThemeType array and, with
		// TransferLocalRef, releases the Java array reference. The cast is needed because GetArray
		// returns a general Array.
		return (global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.ThemeType));
	}

}
}
