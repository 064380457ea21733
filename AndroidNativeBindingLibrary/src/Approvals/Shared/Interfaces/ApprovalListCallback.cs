/*
 * Binds the Java interface ApprovalListCallback for .NET code. Each of its three methods is tied
 * by a Register attribute to a JNI name and signature and to a handler on an invoker type, which
 * links Java calls to managed implementations. The nested DefaultImpls wraps the Java class
 * ApprovalListCallback$DefaultImpls, whose static methods take a callback instance as their first
 * argument, followed by that interface method's own parameters. Each static wrapper packs its
 * arguments into a stack-allocated JniArgumentValue array and calls the Java method through the
 * shared _members table by its name-and-signature id. It then keeps the managed arguments alive
 * until that call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;
using static Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalListCallback;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalListCallback']"
	[Register ("com/caldeza/sce/approvals/shared/interfaces/ApprovalListCallback", "", "Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalListCallbackInvoker")]
	public partial interface IApprovalListCallback : IJavaObject, IDisposable, IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalListCallback']/method[@name='removeSearchPage' and count(parameter)=0]"
		[Register ("removeSearchPage", "()V", "GetRemoveSearchPageHandler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalListCallbackInvoker, AndroidNativeBindingLibrary")]
		void RemoveSearchPage ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalListCallback']/method[@name='updateBurgerMenuCount' and count(parameter)=0]"
		[Register ("updateBurgerMenuCount", "()V", "GetUpdateBurgerMenuCountHandler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalListCallbackInvoker, AndroidNativeBindingLibrary")]
		void UpdateBurgerMenuCount ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalListCallback']/method[@name='viewApprovalDetailPage' and count(parameter)=2 and parameter[1][@type='com.caldeza.sce.approvals.shared.model.ApprovalListType'] and parameter[2][@type='java.lang.String']]"
		[Register ("viewApprovalDetailPage", "(Lcom/caldeza/sce/approvals/shared/model/ApprovalListType;Ljava/lang/String;)V", "GetViewApprovalDetailPage_Lcom_caldeza_sce_approvals_shared_model_ApprovalListType_Ljava_lang_String_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalListCallbackInvoker, AndroidNativeBindingLibrary")]
		void ViewApprovalDetailPage (Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalListType approvalListType, string initialDetailData);
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalListCallback$DefaultImpls']"
		[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/ApprovalListCallback$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed partial class DefaultImpls : Java.Lang.Object {

			/// <summary>
			/// The JNI class handle for ApprovalListCallback$DefaultImpls, read from the peer type
			/// held in _members; ThresholdClass returns the same value.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes this class's own _members so that base Java.Lang.Object member lookups
			/// resolve against ApprovalListCallback$DefaultImpls and not the base Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Field is used via the [Register] attribute.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Together with ThresholdType, this reports the Java class handle and managed type
			/// that this wrapper stands for.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Field is used via the [Register] attribute.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Field is used via the [Register] attribute.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer says whether this wrapper takes over
			/// ownership of that handle, for example a local reference it must release.
			/// </summary>
			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalListCallback$DefaultImpls']/method[@name='removeSearchPage' and count(parameter)=1 and parameter[1][@type='com.caldeza.sce.approvals.shared.interfaces.ApprovalListCallback']]"
			[Register ("removeSearchPage", "(Lcom/caldeza/sce/approvals/shared/interfaces/ApprovalListCallback;)V", "")]
			public static unsafe void RemoveSearchPage (global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalListCallback? _this)
			{
				// The id is the method name, a dot, and the JNI signature; here that is one
				// ApprovalListCallback object argument and a void return. It must match the Java
				// method exactly, or the lookup fails.
				const string __id = "removeSearchPage.(Lcom/caldeza/sce/approvals/shared/interfaces/ApprovalListCallback;)V";
				try {
					// One slot for the one JNI parameter. Stackalloc keeps the array in this call
					// frame, so nothing is heap-allocated.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null callback is passed to Java as a null reference (IntPtr.Zero).
					// Otherwise the cast to Java.Lang.Object reads the object's JNI handle.
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// StaticMethods is used because the Java DefaultImpls methods are static, and
					// the instance travels as an ordinary argument.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Keeps _this reachable until the JNI call has returned, so its handle,
					// already copied into __args, can't be released mid-call by collection. Being
					// in finally, this also holds when Java throws.
					global::System.GC.KeepAlive (_this);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalListCallback$DefaultImpls']/method[@name='updateBurgerMenuCount' and count(parameter)=1 and parameter[1][@type='com.caldeza.sce.approvals.shared.interfaces.ApprovalListCallback']]"
			[Register ("updateBurgerMenuCount", "(Lcom/caldeza/sce/approvals/shared/interfaces/ApprovalListCallback;)V", "")]
			public static unsafe void UpdateBurgerMenuCount (global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalListCallback? _this)
			{
				// Same single-argument signature as removeSearchPage, differing only in the method
				// name.
				const string __id = "updateBurgerMenuCount.(Lcom/caldeza/sce/approvals/shared/interfaces/ApprovalListCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// As in RemoveSearchPage, the call goes through the static table with the
					// callback as the only argument.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Protects the handle passed in __args for the length of the call, as in
					// RemoveSearchPage.
					global::System.GC.KeepAlive (_this);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalListCallback$DefaultImpls']/method[@name='viewApprovalDetailPage' and count(parameter)=3 and parameter[1][@type='com.caldeza.sce.approvals.shared.interfaces.ApprovalListCallback'] and parameter[2][@type='com.caldeza.sce.approvals.shared.model.ApprovalListType'] and parameter[3][@type='java.lang.String']]"
			[Register ("viewApprovalDetailPage", "(Lcom/caldeza/sce/approvals/shared/interfaces/ApprovalListCallback;Lcom/caldeza/sce/approvals/shared/model/ApprovalListType;Ljava/lang/String;)V", "")]
			public static unsafe void ViewApprovalDetailPage (global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalListCallback? _this, global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalListType approvalListType, string initialDetailData)
			{
				// The signature lists three object arguments in order: the callback, an
				// ApprovalListType and a java.lang.String, with a void return.
				const string __id = "viewApprovalDetailPage.(Lcom/caldeza/sce/approvals/shared/interfaces/ApprovalListCallback;Lcom/caldeza/sce/approvals/shared/model/ApprovalListType;Ljava/lang/String;)V";
				// Creates a Java string local reference from the managed string before the try
				// block, so the finally block always has a reference to delete.
				IntPtr native_initialDetailData = JNIEnv.NewString (initialDetailData);
				try {
					// Three slots, filled in the same order as the JNI signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// A null approvalListType is sent to Java as a null reference, in the same way
					// as _this.
					__args [1] = new JniArgumentValue ((approvalListType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) approvalListType).Handle);
					__args [2] = new JniArgumentValue (native_initialDetailData);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Frees the local reference created by NewString. Being in finally, it is
					// freed even if the Java call throws, so local references don't build up in
					// the caller's frame.
					JNIEnv.DeleteLocalRef (native_initialDetailData);
					global::System.GC.KeepAlive (_this);
					// approvalListType needs the same protection as _this, because only its raw
					// handle sits in __args.
					global::System.GC.KeepAlive (approvalListType);
				}
			}
			
			/// <summary>
			/// Built once per type from the JNI class name and the managed type; class_ref, the
			/// overrides above and every static call read their JNI data from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/ApprovalListCallback$DefaultImpls", typeof (DefaultImpls));
		}

	}
}
