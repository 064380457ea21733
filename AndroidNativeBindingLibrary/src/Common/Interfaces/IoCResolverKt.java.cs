/*
 * Exposes the static getResolver method of the Java class IoCResolverKt as the Resolver property.
 * Each read calls Java with no arguments and returns the result wrapped as an IIoCResolver, or
 * null when Java returns null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces;

[global::Android.Runtime.Register ("com/caldeza/sce/common/interfaces/IoCResolverKt", DoNotGenerateAcw=true)]
public sealed partial class IoCResolverKt
	: global::Java.Lang.Object
{
	public static unsafe global::Com.Caldeza.Sce.Common.Interfaces.IIoCResolver? Resolver {
		// Maps this getter to the Java method getResolver, which takes no arguments and returns an
		// IoCResolver.
		[global::Android.Runtime.Register ("getResolver", "()Lcom/caldeza/sce/common/interfaces/IoCResolver;", "")]
		get {
			const string __id = "getResolver.()Lcom/caldeza/sce/common/interfaces/IoCResolver;";
			// The lookup key is the method name and signature joined by a dot; null supplies no
			// arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// With TransferLocalRef the wrapper owns the returned local reference and releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IIoCResolver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/interfaces/IoCResolverKt", typeof (IoCResolverKt));

	/// <summary>
	/// Handle of the IoCResolverKt class, read from _members and not allocated here, so this type
	/// has nothing to free.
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
	/// Wraps an existing Java reference with the ownership mode given and adds no state.
	/// </summary>
	internal IoCResolverKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
