/*
 * Mirrors a Java enum with four constants so managed code can fetch each constant, look one up by
 * name and list them all. Each constant property reads the matching static field through _members
 * on every access and wraps the returned reference. ValueOf and Values call the enum's static
 * methods the same way. The only constructor takes an existing handle, so wrappers come only from
 * references the Java side hands back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Model;

// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='EulaType']"
[global::Android.Runtime.Register ("com/caldeza/sce/common/model/EulaType", DoNotGenerateAcw=true)]
public sealed partial class EulaType : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='EulaType']/field[@name='LINK']"
	[global::Android.Runtime.Register ("LINK")]
	public static global::Com.Caldeza.Sce.Common.Model.EulaType Link {
		get {
			// The field key is the name plus its JNI type descriptor; the null-forgiving ! relies
			// on a Java enum constant never being null.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.EulaType> (_members.StaticFields.GetObjectValue ("LINK.Lcom/caldeza/sce/common/model/EulaType;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='EulaType']/field[@name='NONE']"
	[global::Android.Runtime.Register ("NONE")]
	public static global::Com.Caldeza.Sce.Common.Model.EulaType None {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.EulaType> (_members.StaticFields.GetObjectValue ("NONE.Lcom/caldeza/sce/common/model/EulaType;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='EulaType']/field[@name='PAGE']"
	[global::Android.Runtime.Register ("PAGE")]
	public static global::Com.Caldeza.Sce.Common.Model.EulaType Page {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.EulaType> (_members.StaticFields.GetObjectValue ("PAGE.Lcom/caldeza/sce/common/model/EulaType;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='EulaType']/field[@name='PAGE_AND_LINK']"
	[global::Android.Runtime.Register ("PAGE_AND_LINK")]
	public static global::Com.Caldeza.Sce.Common.Model.EulaType PageAndLink {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.EulaType> (_members.StaticFields.GetObjectValue ("PAGE_AND_LINK.Lcom/caldeza/sce/common/model/EulaType;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Declared after the constant properties without harm: they are properties, not field
	/// initializers, so static initialization order does not touch them.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/model/EulaType", typeof (EulaType));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java constant; transfer says whether the wrapper
	/// takes over the reference.
	/// </summary>
	internal EulaType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='EulaType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/common/model/EulaType;", "")]
	public static unsafe global::Com.Caldeza.Sce.Common.Model.EulaType? ValueOf (string? value)
	{
		// Copies the managed text into a temporary Java string; a null value stays null and is
		// sent as a JNI null.
		global::Java.Lang.String? value_jnistring = value == null ? null : new global::Java.Lang.String (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value_jnistring == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value_jnistring).Handle);
			// Java's enum valueOf matches the exact constant name, e.g. "PAGE_AND_LINK" works but
			// "PageAndLink" does not, and throws for an unknown name or for null; that exception
			// surfaces here.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/common/model/EulaType;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.EulaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Disposed in finally so the temporary string's Java reference is released even when
			// valueOf throws.
			if (value_jnistring != null)
				value_jnistring.Dispose ();
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.model']/class[@name='EulaType']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.Register ("values", "()[Lcom/caldeza/sce/common/model/EulaType;", "")]
	public static unsafe global::Com.Caldeza.Sce.Common.Model.EulaType[] Values ()
	{
		// values() returns a new Java array in declaration order; GetArray takes over its local
		// reference and converts it to a managed array of EulaType wrappers.
		return (global::Com.Caldeza.Sce.Common.Model.EulaType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/caldeza/sce/common/model/EulaType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Caldeza.Sce.Common.Model.EulaType));
	}

}
