/*
 * Wraps a Java object that pairs a RequirementType with a DateOfBirthRule, so managed code can
 * build one, read both parts back and request a copy with new values. The constructor and Copy
 * pass the two wrapped objects as raw JNI handles, sending null as a Java null, and keep the
 * wrappers alive until the Java call returns. Each getter calls the Java accessor nonvirtually and
 * wraps the returned local reference in a managed peer. All lookups go through the static _members
 * table, keyed by name-and-signature strings that must match the Java class exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Model {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='Requirement']"
	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/model/Requirement", DoNotGenerateAcw=true)]
	public sealed partial class Requirement : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from _members. It hides the inherited class_ref,
		/// which refers to java.lang.Object.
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
		/// Wraps an existing Java reference without creating a new Java object. The transfer value
		/// decides who owns that reference.
		/// </summary>
		internal Requirement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='Requirement']/constructor[@name='Requirement' and count(parameter)=2 and parameter[1][@type='com.caldeza.sce.virtualcard.shared.model.RequirementType'] and parameter[2][@type='com.caldeza.sce.virtualcard.shared.model.DateOfBirthRule']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;Lcom/caldeza/sce/virtualcard/shared/model/DateOfBirthRule;)V", "")]
		public unsafe Requirement (global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType? type, global::Com.Caldeza.Sce.Virtualcard.Shared.Model.DateOfBirthRule? rule) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this object, so
			// construction stops here and no second Java object is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The two slots must follow the signature order: slot 0 holds the type and slot 1
				// holds the rule. The block lives on the stack only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which JNI reads as a Java null. Otherwise
				// the wrapper's Handle is passed, so Java receives the same underlying object the
				// wrapper refers to.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue ((rule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rule).Handle);
				// StartCreateInstance gets the Java object and SetHandle binds its local reference
				// to this peer. FinishCreateInstance then completes construction with the same
				// arguments, so that step must come last.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;Lcom/caldeza/sce/virtualcard/shared/model/DateOfBirthRule;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;Lcom/caldeza/sce/virtualcard/shared/model/DateOfBirthRule;)V", this, __args);
			} finally {
				// Only raw handles went into __args. Without KeepAlive, the wrappers could be
				// collected and their Java references released while the JNI call is still reading
				// them.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (rule);
			}
		}

		public unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.DateOfBirthRule Rule {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='Requirement']/method[@name='getRule' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRule", "()Lcom/caldeza/sce/virtualcard/shared/model/DateOfBirthRule;", "")]
			get {
				const string __id = "getRule.()Lcom/caldeza/sce/virtualcard/shared/model/DateOfBirthRule;";
				// A nonvirtual call, so the getRule of this exact Java class runs. No arguments
				// are marshaled, which is why null is passed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned local reference in a DateOfBirthRule peer and takes
				// ownership of it. The ! only removes the nullable warning, so a null from Java
				// still comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.DateOfBirthRule> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='Requirement']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getType", "()Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;", "")]
			get {
				const string __id = "getType.()Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same pattern as Rule, calling getType and wrapping the result as a
				// RequirementType.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='Requirement']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;", "")]
		public unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType Component1 ()
		{
			// Calls the Java component1 accessor. Its return type matches constructor slot 0, the
			// RequirementType.
			const string __id = "component1.()Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='Requirement']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/caldeza/sce/virtualcard/shared/model/DateOfBirthRule;", "")]
		public unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.DateOfBirthRule Component2 ()
		{
			// Calls component2, whose return type matches constructor slot 1, the DateOfBirthRule.
			const string __id = "component2.()Lcom/caldeza/sce/virtualcard/shared/model/DateOfBirthRule;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.DateOfBirthRule> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='Requirement']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.caldeza.sce.virtualcard.shared.model.RequirementType'] and parameter[2][@type='com.caldeza.sce.virtualcard.shared.model.DateOfBirthRule']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;Lcom/caldeza/sce/virtualcard/shared/model/DateOfBirthRule;)Lcom/caldeza/sce/virtualcard/shared/model/Requirement;", "")]
		public unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.Requirement Copy (global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequirementType? type, global::Com.Caldeza.Sce.Virtualcard.Shared.Model.DateOfBirthRule? rule)
		{
			// Both values are always sent, and null is passed on as a Java null rather than
			// meaning "keep the current value". To change only the rule, call r.Copy(r.Type,
			// newRule).
			const string __id = "copy.(Lcom/caldeza/sce/virtualcard/shared/model/RequirementType;Lcom/caldeza/sce/virtualcard/shared/model/DateOfBirthRule;)Lcom/caldeza/sce/virtualcard/shared/model/Requirement;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue ((rule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rule).Handle);
				// The argument block is filled exactly as in the constructor. The Java copy is
				// then invoked nonvirtually on this instance.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The object returned by Java copy is wrapped in a Requirement peer that owns the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.Requirement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both argument wrappers alive until copy has returned, for the same reason
				// as in the constructor.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (rule);
			}
		}

		/// <summary>
		/// Resolves the Java Requirement class once, and caches method IDs under the id strings
		/// used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/virtualcard/shared/model/Requirement", typeof (Requirement));
	}
}
