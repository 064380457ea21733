/*
 * Exposes a static Java mapping function that turns one SpendRequestApprovalListItem into a
 * SpendRequestApprovalListItemViewModel. The managed class holds no state and has no public
 * constructor. Its only public method passes its argument's Java handle to the static Java method
 * through the shared _members table and wraps the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Spendrequestapprovallist.Viewmodel
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.approvals.spendrequestapprovallist.viewmodel']/class[@name='SpendRequestApprovalListViewModelKt']"
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/spendrequestapprovallist/viewmodel/SpendRequestApprovalListViewModelKt", DoNotGenerateAcw=true)]
	public sealed partial class SpendRequestApprovalListViewModelKt : global::Java.Lang.Object {

		/// <summary>
		/// Java class handle, taken from _members, the same table the static call below uses.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is guaranteed to exist because of the preceeding type check.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is guaranteed to exist because of the preceeding type check.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is guaranteed to exist because of the preceeding type check.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lookup table for the Java class. The static method ID is found in it by the __id string,
		/// which must match the Java name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/spendrequestapprovallist/viewmodel/SpendRequestApprovalListViewModelKt", typeof (SpendRequestApprovalListViewModelKt));

		/// <summary>
		/// Only wraps an existing Java reference. Managed code cannot create an instance, and the
		/// static method needs none.
		/// </summary>
		internal SpendRequestApprovalListViewModelKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.spendrequestapprovallist.viewmodel']/class[@name='SpendRequestApprovalListViewModelKt']/method[@name='mapSpendRequestApprovalListViewModel' and count(parameter)=1 and parameter[1][@type='com.caldeza.sce.approvals.shared.model.SpendRequestApprovalListItem']]"
		[global::Android.Runtime.Register ("mapSpendRequestApprovalListViewModel", "(Lcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalListItem;)Lcom/caldeza/sce/approvals/spendrequestapprovallist/viewmodel/SpendRequestApprovalListItemViewModel;", "")]
		public static unsafe global::Com.Caldeza.Sce.Approvals.Spendrequestapprovallist.Viewmodel.SpendRequestApprovalListItemViewModel MapSpendRequestApprovalListViewModel (global::Com.Caldeza.Sce.Approvals.Shared.Model.SpendRequestApprovalListItem obj)
		{
			const string __id = "mapSpendRequestApprovalListViewModel.(Lcom/caldeza/sce/approvals/shared/model/SpendRequestApprovalListItem;)Lcom/caldeza/sce/approvals/spendrequestapprovallist/viewmodel/SpendRequestApprovalListItemViewModel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null obj is passed as IntPtr.Zero, which Java sees as null. No managed null
				// check is made before the call.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// A static call on the Java class itself, so no instance handle is involved. The
				// returned local reference goes to GetObject, which then owns it.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Spendrequestapprovallist.Viewmodel.SpendRequestApprovalListItemViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// No local reference is created here, so cleanup only keeps obj reachable until
				// the Java call is done with its handle.
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
