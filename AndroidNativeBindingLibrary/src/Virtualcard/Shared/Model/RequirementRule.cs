/*
 * Binds an abstract Java base class. It also supplies RequirementRuleInvoker, a concrete wrapper
 * for Java instances that must be exposed through the abstract managed type. The public
 * constructor takes a Kotlin DefaultConstructorMarker, passes it as the single JNI argument, and
 * creates the Java object for the runtime type of this. Both classes resolve the same Java class
 * name, but each has its own _members table, so each reports its own managed peer type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Model {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='RequirementRule']"
	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/model/RequirementRule", DoNotGenerateAcw=true)]
	public abstract partial class RequirementRule : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java RequirementRule class. It hides the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Consistency with Java and Android API names.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Consistency with Java and Android API names.")]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Consistency with Java and Android API names.")]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses and the invoker can wrap an existing Java reference without
		/// creating a new Java object.
		/// </summary>
		protected RequirementRule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='RequirementRule']/constructor[@name='RequirementRule' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe RequirementRule (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so no second
			// Java object is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The marker argument only selects this constructor overload on the Java side. A
				// null marker is sent as IntPtr.Zero, which is a Java null.
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Because this class is abstract, this.GetType() is always a concrete managed
				// subclass, and StartCreateInstance uses it to choose which Java type to create.
				// FinishCreateInstance must run after SetHandle, because it works on the bound
				// peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker's wrapper alive until the JNI constructor call has used its
				// handle.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// This table is keyed to RequirementRule itself. That is why ThresholdType on the base
		/// class reports RequirementRule.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/virtualcard/shared/model/RequirementRule", typeof (RequirementRule));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='RequirementRule']"
	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/model/RequirementRule", DoNotGenerateAcw=true)]
	internal partial class RequirementRuleInvoker : global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementRule {

		/// <summary>
		/// Concrete subclass for wrapping Java objects that are known only as RequirementRule,
		/// since the abstract class cannot be instantiated. It adds no Java methods of its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Consistency with Java and Android API names.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Consistency with Java and Android API names.")]
		protected override global::System.Type ThresholdType {
			// Reports RequirementRuleInvoker as the managed type. ThresholdClass is not
			// overridden, so it comes from the base table, which names the same Java class.
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses the same Java class name as the base table, but is registered with the invoker
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/virtualcard/shared/model/RequirementRule", typeof (RequirementRuleInvoker));

		/// <summary>
		/// Public so the runtime can call it when wrapping a Java reference. It only forwards to
		/// the protected wrapping constructor of the base.
		/// </summary>
		public RequirementRuleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
