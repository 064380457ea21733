/*
 * Wraps a Java/Kotlin view-model object for use from C# through JNI: it holds a transaction
 * reference, a list of rule card view-models, two counts, two button-visibility flags and two
 * no-argument callbacks. The constructor and Copy each take eight C# arguments and turn them into
 * a stack-allocated JNI argument array in the order of the Java signature. Both then call into
 * Java, free the temporary local references and keep the managed arguments alive until the call
 * returns. Each getter and componentN method calls a Java method through the static _members
 * table, looked up by a "name.signature" key, and wraps the returned local reference in a managed
 * string, list or object that takes ownership of it. The nested Companion wraps the Kotlin
 * companion object, whose FromApprovalRules builds a list view-model from services, rules,
 * two-argument callbacks and a list type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Viewmodel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']"
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel", DoNotGenerateAcw=true)]
	public sealed class ApprovalRuleCardListViewModel : global::Java.Lang.Object {

		/// <summary>
		/// One table per bound class, shared by all instances, that holds the Java class reference
		/// and resolves the method IDs named by the "name.signature" strings below. If a name or
		/// descriptor here no longer matches the Java class, the lookup fails only when that member
		/// is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel", typeof (ApprovalRuleCardListViewModel));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members table. It is internal,
		/// so only code in this assembly can use it, for example for class-level JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes the base Java.Lang.Object machinery to this class's own member table, so that
		/// instance calls resolve against this Java class and not a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Base-class hook that reports the Java class this binding is tied to. It is the same
		/// handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Base-class hook that reports the managed type registered with _members, the partner of
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped, for example by GetObject in Copy and
		/// FromApprovalRules. The ownership value says whether this wrapper takes over the incoming
		/// reference or leaves it alone.
		/// </summary>
		internal ApprovalRuleCardListViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/constructor[@name='ApprovalRuleCardListViewModel' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.viewmodel.ApprovalRuleCardViewModel&gt;'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='kotlin.jvm.functions.Function0'] and parameter[8][@type='kotlin.jvm.functions.Function0']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;IIZZLkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)V", "")]
		public unsafe ApprovalRuleCardListViewModel (string? transactionRef, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardViewModel>? approvalRuleCardsViewModel, int numberOfApprovalRulesForApproveButton, int numberOfApprovalRulesPending, bool showApproveButton, bool showDeclineButton, global::Kotlin.Jvm.Functions.IFunction0? onApproveButtonCallback, global::Kotlin.Jvm.Functions.IFunction0? onDeclineButtonCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero. A nonzero handle at this point means a
			// Java peer is already bound, so creating a second Java instance would leave one of
			// them unowned.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference that lives only for this call. It is freed in
			// the finally block whether the constructor call succeeds or throws.
			IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
			// The managed list is turned into a Java list local reference so it can be passed as a
			// java.util.List. Like the string, it is deleted in the finally block.
			IntPtr native_approvalRuleCardsViewModel = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardViewModel>.ToLocalJniHandle (approvalRuleCardsViewModel);
			try {
				// The eight slots follow the descriptor in order. String goes to slot 0, List to
				// 1, the two I (int) values to 2 and 3, the two Z (boolean) values to 4 and 5, and
				// the two Function0 values to 6 and 7. Reordering any assignment below passes
				// values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_transactionRef);
				__args [1] = new JniArgumentValue (native_approvalRuleCardsViewModel);
				__args [2] = new JniArgumentValue (numberOfApprovalRulesForApproveButton);
				__args [3] = new JniArgumentValue (numberOfApprovalRulesPending);
				__args [4] = new JniArgumentValue (showApproveButton);
				__args [5] = new JniArgumentValue (showDeclineButton);
				// A null callback becomes IntPtr.Zero, which Java receives as null. Otherwise the
				// callback is cast to Java.Lang.Object to get its JNI handle, so any object passed
				// here must be a Java-backed peer.
				__args [6] = new JniArgumentValue ((onApproveButtonCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onApproveButtonCallback).Handle);
				__args [7] = new JniArgumentValue ((onDeclineButtonCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onDeclineButtonCallback).Handle);
				// The Java object is created from the descriptor and the runtime type. The
				// descriptor must match the one passed to FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;IIZZLkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)V", GetType (), __args);
				// The wrapper takes ownership of the new local reference. This must happen before
				// FinishCreateInstance, because that call receives this and works through its
				// handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same descriptor and arguments. The argument array is
				// still valid here because the stack memory lasts until the constructor returns.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;IIZZLkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)V", this, __args);
			} finally {
				// Local references are freed as soon as the Java call is done, because JNI limits
				// how many local references may exist at once. Only the raw handles were passed to
				// Java, so freeing them here is enough.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionRef);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_approvalRuleCardsViewModel);
				// The JNI call used only raw handles taken from these managed wrappers. KeepAlive
				// stops the garbage collector from collecting a wrapper, which could release its
				// Java reference, before the call has returned.
				global::System.GC.KeepAlive (approvalRuleCardsViewModel);
				global::System.GC.KeepAlive (onApproveButtonCallback);
				global::System.GC.KeepAlive (onDeclineButtonCallback);
			}
		}

		/// <summary>
		/// Each read calls the Java getter again and returns a new managed wrapper around the list
		/// that Java returns. Nothing is cached on the C# side.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardViewModel>? ApprovalRuleCardsViewModel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='getApprovalRuleCardsViewModel' and count(parameter)=0]"
			[Register ("getApprovalRuleCardsViewModel", "()Ljava/util/List;", "")]
			get {
				// The returned local reference is handed to the list wrapper with
				// TransferLocalRef, so the wrapper releases it and it must not be deleted here.
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardViewModel>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getApprovalRuleCardsViewModel.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a Java int directly, so no reference handling is needed. The number of rules
		/// shown on the approve button comes from the Java object, not from any C# state.
		/// </summary>
		public unsafe int NumberOfApprovalRulesForApproveButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='getNumberOfApprovalRulesForApproveButton' and count(parameter)=0]"
			[Register ("getNumberOfApprovalRulesForApproveButton", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getNumberOfApprovalRulesForApproveButton.()I", this, null);
			}
		}

		/// <summary>
		/// Returns the pending count as a plain int, read fresh from the Java object on each
		/// access.
		/// </summary>
		public unsafe int NumberOfApprovalRulesPending {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='getNumberOfApprovalRulesPending' and count(parameter)=0]"
			[Register ("getNumberOfApprovalRulesPending", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getNumberOfApprovalRulesPending.()I", this, null);
			}
		}

		/// <summary>
		/// GetObject resolves the returned handle to a managed IFunction0. A null Java value gives
		/// null, which matches the nullable return type.
		/// </summary>
		public unsafe global::Kotlin.Jvm.Functions.IFunction0? OnApproveButtonCallback {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='getOnApproveButtonCallback' and count(parameter)=0]"
			[Register ("getOnApproveButtonCallback", "()Lkotlin/jvm/functions/Function0;", "")]
			get {
				// The Java method is called nonvirtually on this exact class. That is exact for
				// this sealed class, because no subclass can override the getter.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOnApproveButtonCallback.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Kotlin.Jvm.Functions.IFunction0? OnDeclineButtonCallback {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='getOnDeclineButtonCallback' and count(parameter)=0]"
			[Register ("getOnDeclineButtonCallback", "()Lkotlin/jvm/functions/Function0;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOnDeclineButtonCallback.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a Java boolean directly, so there is no reference to manage. The same applies to
		/// ShowDeclineButton below.
		/// </summary>
		public unsafe bool ShowApproveButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='getShowApproveButton' and count(parameter)=0]"
			[Register ("getShowApproveButton", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShowApproveButton.()Z", this, null);
			}
		}

		public unsafe bool ShowDeclineButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='getShowDeclineButton' and count(parameter)=0]"
			[Register ("getShowDeclineButton", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShowDeclineButton.()Z", this, null);
			}
		}

		/// <summary>
		/// Reads the transaction reference back from Java on each access.
		/// </summary>
		public unsafe string? TransactionRef {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='getTransactionRef' and count(parameter)=0]"
			[Register ("getTransactionRef", "()Ljava/lang/String;", "")]
			get {
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, frees the returned local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTransactionRef.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// The componentN methods follow the Kotlin destructuring naming, and their return
			// types match the constructor parameters in order. Component1 returns a String like
			// transactionRef, and Component2 returns a List.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardViewModel>? Component2 ()
		{
			// Wraps the returned list in the same way as the ApprovalRuleCardsViewModel getter,
			// taking ownership of the local reference.
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardViewModel>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			// Component3 and Component4 return ints, matching the third and fourth constructor
			// parameters, the two rule counts.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component3.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()I", "")]
		public unsafe int Component4 ()
		{
			// Returns the int from component4, the fourth of the six value-type components.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component4.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			// Component5 and Component6 return booleans, matching the fifth and sixth constructor
			// parameters, the two button flags.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component5.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Z", "")]
		public unsafe bool Component6 ()
		{
			// Returns the boolean from component6, read fresh from the Java object on each call.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component6.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Lkotlin/jvm/functions/Function0;", "")]
		public unsafe global::Kotlin.Jvm.Functions.IFunction0? Component7 ()
		{
			// Component7 and Component8 return Function0 values, matching the last two constructor
			// parameters, the approve and decline callbacks. They are resolved through GetObject
			// like the callback getters.
			return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component7.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Lkotlin/jvm/functions/Function0;", "")]
		public unsafe global::Kotlin.Jvm.Functions.IFunction0? Component8 ()
		{
			// Same as Component7 for the eighth slot, resolved through GetObject.
			return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component8.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.viewmodel.ApprovalRuleCardViewModel&gt;'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='kotlin.jvm.functions.Function0'] and parameter[8][@type='kotlin.jvm.functions.Function0']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/util/List;IIZZLkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel? Copy (string? transactionRef, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardViewModel>? approvalRuleCardsViewModel, int numberOfApprovalRulesForApproveButton, int numberOfApprovalRulesPending, bool showApproveButton, bool showDeclineButton, global::Kotlin.Jvm.Functions.IFunction0? onApproveButtonCallback, global::Kotlin.Jvm.Functions.IFunction0? onDeclineButtonCallback)
		{
			// Copy marshals its arguments exactly as the constructor does: the same eight slots,
			// the same descriptor order, and the same cleanup in the finally block.
			IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
			IntPtr native_approvalRuleCardsViewModel = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardViewModel>.ToLocalJniHandle (approvalRuleCardsViewModel);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_transactionRef);
				__args [1] = new JniArgumentValue (native_approvalRuleCardsViewModel);
				__args [2] = new JniArgumentValue (numberOfApprovalRulesForApproveButton);
				__args [3] = new JniArgumentValue (numberOfApprovalRulesPending);
				__args [4] = new JniArgumentValue (showApproveButton);
				__args [5] = new JniArgumentValue (showDeclineButton);
				__args [6] = new JniArgumentValue ((onApproveButtonCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onApproveButtonCallback).Handle);
				__args [7] = new JniArgumentValue ((onDeclineButtonCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onDeclineButtonCallback).Handle);
				// The copy method is called on this instance with all eight arguments. Which
				// values the returned object holds is decided on the Java side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/util/List;IIZZLkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;", this, __args);
				// The result is wrapped as a new managed peer that takes ownership of the returned
				// local reference. If the reference is null, the result is null.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// These deletes run before the returned object reaches the caller. That is fine
				// because the result does not depend on these argument references any more.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionRef);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_approvalRuleCardsViewModel);
				// Keeps the list and both callbacks reachable until the Java call has read their
				// handles, as in the constructor.
				global::System.GC.KeepAlive (approvalRuleCardsViewModel);
				global::System.GC.KeepAlive (onApproveButtonCallback);
				global::System.GC.KeepAlive (onDeclineButtonCallback);
			}
		}

		/// <summary>
		/// Binding for the Kotlin companion object nested in the Java class. It has its own member
		/// table because it is a separate Java class.
		/// </summary>
		[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Separate from the outer _members field, with a key that points at the nested Java
			/// class, so method IDs for FromApprovalRules are resolved against the companion class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel$Companion", typeof (ApprovalRuleCardListViewModel.Companion));

			internal static IntPtr class_ref {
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
			/// Wraps an existing companion object that comes from Java. The public constructor
			/// below instead creates a new Java instance.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/class[@name='Companion']/constructor[@name='ApprovalRuleCardListViewModel.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: if a Java peer is already bound, creation
				// is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Kotlin marker parameter is usually null, and in that case it is passed
					// as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Creates the companion Java object from its one-parameter constructor
					// descriptor. The handle is then bound before FinishCreateInstance, for the
					// same reason as in the outer constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// There are no local references to free here, because the marker was passed by
					// its existing handle. Only KeepAlive is needed.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.viewmodel']/class[@name='ApprovalRuleCardListViewModel']/class[@name='Companion']/method[@name='fromApprovalRules' and count(parameter)=8 and parameter[1][@type='com.caldeza.sce.common.interfaces.TranslationService'] and parameter[2][@type='com.caldeza.sce.common.interfaces.AppSettingsService'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.ApprovalRule&gt;'] and parameter[5][@type='kotlin.jvm.functions.Function2'] and parameter[6][@type='kotlin.jvm.functions.Function2'] and parameter[7][@type='com.caldeza.sce.approvals.shared.interfaces.ApprovalDetailCallback'] and parameter[8][@type='com.caldeza.sce.approvals.shared.model.ApprovalListType']]"
			[Register ("fromApprovalRules", "(Lcom/caldeza/sce/common/interfaces/TranslationService;Lcom/caldeza/sce/common/interfaces/AppSettingsService;Ljava/lang/String;Ljava/util/List;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;Lcom/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback;Lcom/caldeza/sce/approvals/shared/model/ApprovalListType;)Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;", "")]
			public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel? FromApprovalRules (global::Com.Caldeza.Sce.Common.Interfaces.ITranslationService? translationService, global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService? appSettingsService, string? transactionRef, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRule>? approvalRules, global::Kotlin.Jvm.Functions.IFunction2? onApproveButtonCallback, global::Kotlin.Jvm.Functions.IFunction2? onResetButtonCallback, global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallback? callback, global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalListType approvalListType)
			{
				// FromApprovalRules is an instance method of the companion, so it needs a bound
				// Companion object. It has eight slots, like the outer constructor, but different
				// types: two service interfaces, a String, a List of ApprovalRule, two Function2
				// callbacks, a detail callback and a list type.
				IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
				IntPtr native_approvalRules = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRule>.ToLocalJniHandle (approvalRules);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [8];
					// Each interface argument must be backed by a Java object, because its handle
					// is read through a cast to Java.Lang.Object. A null argument becomes
					// IntPtr.Zero.
					__args [0] = new JniArgumentValue ((translationService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) translationService).Handle);
					__args [1] = new JniArgumentValue ((appSettingsService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appSettingsService).Handle);
					__args [2] = new JniArgumentValue (native_transactionRef);
					__args [3] = new JniArgumentValue (native_approvalRules);
					// The two Function2 callbacks fill slots 4 and 5. The reset callback takes the
					// second Function2 slot, right after the approve callback.
					__args [4] = new JniArgumentValue ((onApproveButtonCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onApproveButtonCallback).Handle);
					__args [5] = new JniArgumentValue ((onResetButtonCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onResetButtonCallback).Handle);
					__args [6] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
					// ApprovalListType is passed by the handle of its Java peer, or IntPtr.Zero if
					// it is null. It fills the last slot, matching the final descriptor entry.
					__args [7] = new JniArgumentValue ((approvalListType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) approvalListType).Handle);
					// Calls the factory on the companion instance with all eight arguments. How
					// the rules and callbacks become the list view-model's fields is decided
					// entirely in Java.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromApprovalRules.(Lcom/caldeza/sce/common/interfaces/TranslationService;Lcom/caldeza/sce/common/interfaces/AppSettingsService;Ljava/lang/String;Ljava/util/List;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;Lcom/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback;Lcom/caldeza/sce/approvals/shared/model/ApprovalListType;)Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;", this, __args);
					// Wraps the returned list view-model as a managed peer that owns the returned
					// local reference. The internal outer constructor is the one used to wrap an
					// existing Java object.
					return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees only the two local references created here, the string and the list.
					// The other arguments were passed by handles that their wrappers still own.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionRef);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_approvalRules);
					// Every managed argument that supplied a handle is kept alive until the Java
					// call returns, so that none of their Java references is released while Java
					// may still be reading it.
					global::System.GC.KeepAlive (translationService);
					global::System.GC.KeepAlive (appSettingsService);
					global::System.GC.KeepAlive (approvalRules);
					global::System.GC.KeepAlive (onApproveButtonCallback);
					global::System.GC.KeepAlive (onResetButtonCallback);
					global::System.GC.KeepAlive (callback);
					global::System.GC.KeepAlive (approvalListType);
				}
			}
		}
	}
}
