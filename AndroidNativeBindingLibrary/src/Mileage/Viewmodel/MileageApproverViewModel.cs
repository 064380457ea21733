/*
 * Wraps a Java mileage view model built from a direction service and a translation service, and
 * adds only construction on top of the base type's wrapped methods. It chains to the base type's
 * handle-taking constructor, not its public one, so only one Java object is created, through this
 * class's own two-argument constructor.
 */
using Android.Runtime;

namespace Com.Caldeza.Sce.Mileage.Viewmodel;

[global::Android.Runtime.Register ("com/caldeza/sce/mileage/viewmodel/MileageApproverViewModel", DoNotGenerateAcw=true)]
public sealed partial class MileageApproverViewModel : global::Com.Caldeza.Sce.Mileage.Viewmodel.MileageBaseViewModel {

	internal new static nint class_ref {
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
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Runtime entry for wrapping an existing Java instance; no Java constructor runs.
	/// </summary>
	internal MileageApproverViewModel (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
	}

	/// <summary>
	/// Null services reach Java as null references; the two slots follow the JNI signature order.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Lcom/caldeza/sce/mileage/interfaces/GetDirectionService;Lcom/caldeza/sce/common/interfaces/TranslationService;)V", "")]
	public unsafe MileageApproverViewModel (global::Com.Caldeza.Sce.Mileage.Interfaces.IGetDirectionService? service, global::Com.Caldeza.Sce.Common.Interfaces.ITranslationService? translationService) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Stops when a Java object is already bound, so a second one is not created.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		const string __id = "(Lcom/caldeza/sce/mileage/interfaces/GetDirectionService;Lcom/caldeza/sce/common/interfaces/TranslationService;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((service == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((translationService == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) translationService).Handle);
			// Start yields the new object's local reference, SetHandle adopts it, and only then
			// can Finish complete construction on this bound instance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps both service wrappers alive until the JNI calls that use their raw handles
			// have returned.
			global::System.GC.KeepAlive (service);
			global::System.GC.KeepAlive (translationService);
		}
	}

	/// <summary>
	/// This class keeps its own member table, so its lookups do not resolve against the base type's
	/// Java class.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/mileage/viewmodel/MileageApproverViewModel", typeof (MileageApproverViewModel));
}
