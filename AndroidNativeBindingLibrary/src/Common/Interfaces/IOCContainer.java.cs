/*
 * Exposes the static getContainer method of the Java class IoCContainerKt as the Container
 * property. Each read calls into Java with no arguments and wraps the returned reference as an
 * IIoCContainer, which may be null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces;

[global::Android.Runtime.Register ("com/caldeza/sce/common/interfaces/IoCContainerKt", DoNotGenerateAcw=true)]
public sealed partial class IoCContainerKt
	: global::Java.Lang.Object
{
	public static unsafe global::Com.Caldeza.Sce.Common.Interfaces.IIoCContainer? Container {
		// Ties the getter to the Java method name and its no-argument signature.
		[global::Android.Runtime.Register ("getContainer", "()Lcom/caldeza/sce/common/interfaces/IoCContainer;", "")]
		get {
			const string __id = "getContainer.()Lcom/caldeza/sce/common/interfaces/IoCContainer;";
			// The id string joins the method name and signature with a dot; passing null means no
			// arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef lets the wrapper take over and release the local reference the call
			// returned.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IIoCContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/interfaces/IoCContainerKt", typeof (IoCContainerKt));

	/// <summary>
	/// Static handle to the IoCContainerKt class itself, taken from _members and not separately
	/// allocated, so nothing here frees it.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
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
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Only wraps an existing Java reference under the given ownership mode; it adds no state of
	/// its own.
	/// </summary>
	internal IoCContainerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
