/*
 * Exposes a Java object's dimension values to C# as read-only float properties. Instance reads the
 * Java class's static INSTANCE field and wraps it in this sealed peer class. Each property getter
 * then calls a no-argument Java getter on that object through the static _members table, which is
 * bound to the Java class name and resolves methods by their __id strings. Nothing is stored on
 * the managed side, so every read crosses into Java and returns what the Java getter gives at that
 * moment. Callers reach an object through Instance, since the only constructor is internal and
 * wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Mobiledesignsystem.Theme {

// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']"
[global::Android.Runtime.Register ("com/caldeza/sce/mobiledesignsystem/theme/MdsDimension", DoNotGenerateAcw=true)]
public sealed class MdsDimension
	: global::Java.Lang.Object {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/field[@name='INSTANCE']"
	[Register ("INSTANCE")]
	public static unsafe global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.MdsDimension Instance {
		// Each read performs a fresh static field lookup through JNI instead of keeping the result
		// in a managed field.
		get {
			const string __id = "INSTANCE.Lcom/caldeza/sce/mobiledesignsystem/theme/MdsDimension;";
			// The __id joins the field name and its JNI type signature. Both must match the Java
			// declaration exactly, or the lookup fails at run time rather than at build time.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef hands the local reference to GetObject, which takes over releasing
			// it, so it is not deleted here. The trailing ! only silences the nullable warning and
			// adds no run-time check.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mobiledesignsystem.Theme.MdsDimension> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// JNI class handle for the Java class, read from _members. The new modifier hides the
	/// inherited member of the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returning _members makes the inherited Java.Lang.Object code use this class's JNI bindings
	/// rather than those of the base class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the inherited Java.Lang.Object code which Java class
	/// and which managed type this binding corresponds to.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// This is the same handle as class_ref; both come from _members, so they cannot disagree.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference, and transfer says whether this peer takes ownership of
	/// that handle. Because the constructor is internal, outside code cannot create instances
	/// directly and obtains one from Instance.
	/// </summary>
	internal MdsDimension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Shared by every member of this class. The string must equal the Java class's slash-separated
	/// JNI name, and the type ties it to this managed peer. As a static readonly initializer it is
	/// set before its first use by any getter.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/mobiledesignsystem/theme/MdsDimension", typeof (MdsDimension));
	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getAttachmentThumbnailSize-D9Ej5fM' and count(parameter)=0]"
	public unsafe float AttachmentThumbnailSize {
		// The Register attribute names the Java method and its JNI signature "()F", which means no
		// parameters and a float result. The text after the dash is part of the Java method name
		// and must be kept exactly as it is.
		[Register ("getAttachmentThumbnailSize-D9Ej5fM", "()F", "")]
		get {
			// The __id has the form name.signature and has to agree with the Register attribute
			// above. A mismatch shows up only at run time, when the method cannot be found.
			const string __id = "getAttachmentThumbnailSize-D9Ej5fM.()F";
			// InvokeNonvirtualSingleMethod calls the Java getter on this object without virtual
			// dispatch and returns its Java float as a C# float. The null argument is passed
			// because the method takes no parameters.
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getButtonBorderWidth-D9Ej5fM' and count(parameter)=0]"
	public unsafe float ButtonBorderWidth {
		[Register ("getButtonBorderWidth-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getButtonBorderWidth-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getButtonFocusedBorderWidth-D9Ej5fM' and count(parameter)=0]"
	public unsafe float ButtonFocusedBorderWidth {
		[Register ("getButtonFocusedBorderWidth-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getButtonFocusedBorderWidth-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getButtonHeight-D9Ej5fM' and count(parameter)=0]"
	public unsafe float ButtonHeight {
		[Register ("getButtonHeight-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getButtonHeight-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getButtonRadius-D9Ej5fM' and count(parameter)=0]"
	public unsafe float ButtonRadius {
		[Register ("getButtonRadius-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getButtonRadius-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getButtonVerticalPadding-D9Ej5fM' and count(parameter)=0]"
	public unsafe float ButtonVerticalPadding {
		[Register ("getButtonVerticalPadding-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getButtonVerticalPadding-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getControlRegular-D9Ej5fM' and count(parameter)=0]"
	public unsafe float ControlRegular {
		[Register ("getControlRegular-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getControlRegular-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getControlSmall-D9Ej5fM' and count(parameter)=0]"
	public unsafe float ControlSmall {
		[Register ("getControlSmall-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getControlSmall-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getControlXSmall-D9Ej5fM' and count(parameter)=0]"
	public unsafe float ControlXSmall {
		[Register ("getControlXSmall-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getControlXSmall-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getGiant-D9Ej5fM' and count(parameter)=0]"
	public unsafe float Giant {
		// Like every getter here, this value comes straight from Java on each read. Code that
		// needs it many times in a loop can hold it in a local instead of repeating the JNI call.
		[Register ("getGiant-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getGiant-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getLarge-D9Ej5fM' and count(parameter)=0]"
	public unsafe float Large {
		[Register ("getLarge-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getLarge-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getPaddingSmall-D9Ej5fM' and count(parameter)=0]"
	public unsafe float PaddingSmall {
		[Register ("getPaddingSmall-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getPaddingSmall-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getRadiusLarge-D9Ej5fM' and count(parameter)=0]"
	public unsafe float RadiusLarge {
		[Register ("getRadiusLarge-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getRadiusLarge-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getRadiusRegular-D9Ej5fM' and count(parameter)=0]"
	public unsafe float RadiusRegular {
		[Register ("getRadiusRegular-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getRadiusRegular-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getRadiusXLarge-D9Ej5fM' and count(parameter)=0]"
	public unsafe float RadiusXLarge {
		[Register ("getRadiusXLarge-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getRadiusXLarge-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getRegular-D9Ej5fM' and count(parameter)=0]"
	public unsafe float Regular {
		[Register ("getRegular-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getRegular-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getSmall-D9Ej5fM' and count(parameter)=0]"
	public unsafe float Small {
		[Register ("getSmall-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getSmall-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getTouchLarge-D9Ej5fM' and count(parameter)=0]"
	public unsafe float TouchLarge {
		[Register ("getTouchLarge-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getTouchLarge-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getTouchPadding-D9Ej5fM' and count(parameter)=0]"
	public unsafe float TouchPadding {
		[Register ("getTouchPadding-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getTouchPadding-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getTouchRegular-D9Ej5fM' and count(parameter)=0]"
	public unsafe float TouchRegular {
		[Register ("getTouchRegular-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getTouchRegular-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getXLarge-D9Ej5fM' and count(parameter)=0]"
	public unsafe float XLarge {
		[Register ("getXLarge-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getXLarge-D9Ej5fM.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mobiledesignsystem.theme']/class[@name='MdsDimension']/method[@name='getXSmall-D9Ej5fM' and count(parameter)=0]"
	public unsafe float XSmall {
		[Register ("getXSmall-D9Ej5fM", "()F", "")]
		get {
			const string __id = "getXSmall-D9Ej5fM.()F";
			// This is the last dimension getter. A new one follows the same pattern, with the
			// exact Java method name and signature written both in the Register attribute and in
			// __id.
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

}
}
