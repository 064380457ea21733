/*
 * Wraps the Java class SpendRequestApprovalListViewModel so managed code can create and read it
 * through JNI. The public constructor and Copy turn a managed list, a TransactionType and an
 * IFunction1 into JNI arguments. Each property and ComponentN method calls the matching Java
 * getter and wraps the local reference it returns. All calls resolve their Java type and method
 * IDs through the shared static _members, using the JNI signature strings as keys. The managed
 * side keeps no state beyond the Java handle, so every read goes back to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Spendrequestapprovallist.Viewmodel
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.approvals.spendrequestapprovallist.viewmodel']/class[@name='SpendRequestApprovalListViewModel']"
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/spendrequestapprovallist/viewmodel/SpendRequestApprovalListViewModel", DoNotGenerateAcw=true)]
	public sealed partial class SpendRequestApprovalListViewModel : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class, taken from the _members table that every instance shares.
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
			// Gives the base Java.Lang.Object this class's member table, so its JNI lookups use
			// the Java type named in _members.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is guaranteed to exist because of the preceeding type check.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and managed
			// type this wrapper stands for. Both come from the same _members entry, so they always
			// agree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is guaranteed to exist because of the preceeding type check.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Holds the Java type name and the method IDs looked up through it. Every __id string
		/// below is resolved here, so it must match the Java method name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/spendrequestapprovallist/viewmodel/SpendRequestApprovalListViewModel", typeof (SpendRequestApprovalListViewModel));

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the reference (for example TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		internal SpendRequestApprovalListViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.spendrequestapprovallist.viewmodel']/class[@name='SpendRequestApprovalListViewModel']/constructor[@name='SpendRequestApprovalListViewModel' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.GroupedSpendRequestApprovalList&gt;'] and parameter[2][@type='com.caldeza.sce.approvals.shared.model.TransactionType'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Lcom/caldeza/sce/approvals/shared/model/TransactionType;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe SpendRequestApprovalListViewModel (global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedSpendRequestApprovalList>? groupedSpendRequestApprovals, global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType? transactionType, global::Kotlin.Jvm.Functions.IFunction1? navigateToApprovalDetail) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means a Java peer is
			// already bound to this object. Going on would create a second Java object for the
			// same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a Java list and returns a local reference. This
			// method owns that reference and must delete it in the finally block.
			IntPtr native_groupedSpendRequestApprovals = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedSpendRequestApprovalList>.ToLocalJniHandle (groupedSpendRequestApprovals);
			try {
				// The three slots follow the order of the Java constructor signature: list,
				// TransactionType, then Function1. A null managed argument becomes IntPtr.Zero,
				// which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupedSpendRequestApprovals);
				__args [1] = new JniArgumentValue (transactionType == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
				__args [2] = new JniArgumentValue (navigateToApprovalDetail == null ? IntPtr.Zero : ((global::Java.Lang.Object) navigateToApprovalDetail).Handle);
				// Creation is split into steps. StartCreateInstance allocates the Java object for
				// the runtime type, and SetHandle binds it to this wrapper. Only then does
				// FinishCreateInstance run the Java constructor, because it is given this, whose
				// handle must already be set.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/caldeza/sce/approvals/shared/model/TransactionType;Lkotlin/jvm/functions/Function1;)V", ((object) this).GetType (), __args);
				// TransferLocalRef makes this wrapper the owner of the new local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/caldeza/sce/approvals/shared/model/TransactionType;Lkotlin/jvm/functions/Function1;)V", this, __args);
			} finally {
				// Runs even if construction throws. The temporary list reference is released, and
				// KeepAlive stops the three managed arguments from being collected while their raw
				// handles sat in __args.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupedSpendRequestApprovals);
				global::System.GC.KeepAlive (groupedSpendRequestApprovals);
				global::System.GC.KeepAlive (transactionType);
				global::System.GC.KeepAlive (navigateToApprovalDetail);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.spendrequestapprovallist.viewmodel']/class[@name='SpendRequestApprovalListViewModel']/method[@name='getGroupedSpendRequestApprovals' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedSpendRequestApprovalList> GroupedSpendRequestApprovals {
			// Each read calls the Java getter again and wraps the returned list as an IList. The !
			// only silences the nullability warning; it does not check for a null result.
			[global::Android.Runtime.Register ("getGroupedSpendRequestApprovals", "()Ljava/util/List;", "")]
			get {
				const string __id = "getGroupedSpendRequestApprovals.()Ljava/util/List;";
				// A nonvirtual call, so the Java method of exactly this class runs; null means no
				// arguments are passed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedSpendRequestApprovalList>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.spendrequestapprovallist.viewmodel']/class[@name='SpendRequestApprovalListViewModel']/method[@name='getNavigateToApprovalDetail' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 NavigateToApprovalDetail {
			// Returns the Function1 held by the Java object. The wrapper takes over the local
			// reference the call returned.
			[global::Android.Runtime.Register ("getNavigateToApprovalDetail", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getNavigateToApprovalDetail.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.spendrequestapprovallist.viewmodel']/class[@name='SpendRequestApprovalListViewModel']/method[@name='getTransactionType' and count(parameter)=0]"
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType TransactionType {
			// Same pattern for the TransactionType: GetObject takes over the returned local
			// reference, so the caller has nothing to free.
			[global::Android.Runtime.Register ("getTransactionType", "()Lcom/caldeza/sce/approvals/shared/model/TransactionType;", "")]
			get {
				const string __id = "getTransactionType.()Lcom/caldeza/sce/approvals/shared/model/TransactionType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.spendrequestapprovallist.viewmodel']/class[@name='SpendRequestApprovalListViewModel']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedSpendRequestApprovalList>? Component1 ()
		{
			// Calls the Java component1 method and wraps the list it returns. Unlike
			// GroupedSpendRequestApprovals, the return type is nullable, so nullable analysis
			// warns callers who skip the null check.
			const string __id = "component1.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedSpendRequestApprovalList>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.spendrequestapprovallist.viewmodel']/class[@name='SpendRequestApprovalListViewModel']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/caldeza/sce/approvals/shared/model/TransactionType;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType? Component2 ()
		{
			// Reads the TransactionType through component2. The marshalling is the same as the
			// TransactionType property, but the result is declared nullable.
			const string __id = "component2.()Lcom/caldeza/sce/approvals/shared/model/TransactionType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.spendrequestapprovallist.viewmodel']/class[@name='SpendRequestApprovalListViewModel']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lkotlin/jvm/functions/Function1;", "")]
		public unsafe global::Kotlin.Jvm.Functions.IFunction1? Component3 ()
		{
			// Reads the Function1 through component3, declared nullable unlike
			// NavigateToApprovalDetail.
			const string __id = "component3.()Lkotlin/jvm/functions/Function1;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.spendrequestapprovallist.viewmodel']/class[@name='SpendRequestApprovalListViewModel']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.GroupedSpendRequestApprovalList&gt;'] and parameter[2][@type='com.caldeza.sce.approvals.shared.model.TransactionType'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/util/List;Lcom/caldeza/sce/approvals/shared/model/TransactionType;Lkotlin/jvm/functions/Function1;)Lcom/caldeza/sce/approvals/spendrequestapprovallist/viewmodel/SpendRequestApprovalListViewModel;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Spendrequestapprovallist.Viewmodel.SpendRequestApprovalListViewModel Copy (global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedSpendRequestApprovalList>? groupedSpendRequestApprovals, global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType? transactionType, global::Kotlin.Jvm.Functions.IFunction1? navigateToApprovalDetail)
		{
			// Calls the Java copy method with three values and wraps the object it returns as a
			// SpendRequestApprovalListViewModel.
			const string __id = "copy.(Ljava/util/List;Lcom/caldeza/sce/approvals/shared/model/TransactionType;Lkotlin/jvm/functions/Function1;)Lcom/caldeza/sce/approvals/spendrequestapprovallist/viewmodel/SpendRequestApprovalListViewModel;";
			// As in the constructor, the managed list becomes a local Java reference, which the
			// finally block deletes.
			IntPtr native_groupedSpendRequestApprovals = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.GroupedSpendRequestApprovalList>.ToLocalJniHandle (groupedSpendRequestApprovals);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupedSpendRequestApprovals);
				__args [1] = new JniArgumentValue (transactionType == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
				__args [2] = new JniArgumentValue (navigateToApprovalDetail == null ? IntPtr.Zero : ((global::Java.Lang.Object) navigateToApprovalDetail).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned handle and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Approvals.Spendrequestapprovallist.Viewmodel.SpendRequestApprovalListViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Cleanup matches the constructor: the list reference is freed, and the arguments
				// stay reachable until the Java call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupedSpendRequestApprovals);
				global::System.GC.KeepAlive (groupedSpendRequestApprovals);
				global::System.GC.KeepAlive (transactionType);
				global::System.GC.KeepAlive (navigateToApprovalDetail);
			}
		}

	}
}
