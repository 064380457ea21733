/*
 * Extends the partial interface IApprovalDetailCallback with a nested DefaultImpls wrapper for the
 * Java class ApprovalDetailCallback$DefaultImpls. The wrapper holds only peer plumbing: a single
 * _members table, from which the class handle and managed type are read, and a constructor that
 * wraps an existing Java reference. It declares no callable methods of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using static Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallback;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
	// The members and the Register attribute of ApprovalDetailCallback are declared in IApprovalDetailCallback.cs.
	public partial interface IApprovalDetailCallback : IJavaObject, IDisposable, IJavaPeerable {
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback$DefaultImpls']"
		[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed partial class DefaultImpls : Java.Lang.Object {
			/// <summary>
			/// The JNI class handle for ApprovalDetailCallback$DefaultImpls, taken from _members;
			/// it is the same value that ThresholdClass returns.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns this class's own _members so base Java.Lang.Object lookups resolve against
			/// ApprovalDetailCallback$DefaultImpls.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Field is used via the [Register] attribute.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Java class handle this wrapper represents, read from the same _members
			/// table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Field is used via the [Register] attribute.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type paired with ThresholdClass, which is DefaultImpls itself as
			/// registered in _members.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Field is used via the [Register] attribute.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer decides whether this wrapper owns the
			/// handle and must release it.
			/// </summary>
			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The one source of JNI type data for this class, created once from the Java class
			/// name and the managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback$DefaultImpls", typeof (DefaultImpls));
		}
	}
}
