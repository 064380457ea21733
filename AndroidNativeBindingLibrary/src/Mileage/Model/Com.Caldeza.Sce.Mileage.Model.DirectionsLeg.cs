/*
 * Wraps a Java DirectionsLeg object holding one Distance, with a constructor taking that distance,
 * a Distance getter, a component1 accessor and a copy method that takes a distance. All Java calls
 * go through the static _members table, keyed by method name plus JNI signature. A Distance
 * argument is passed by its existing handle, so nothing is allocated or freed per call; instead
 * the argument is kept alive until the Java call returns. Returned Distance and DirectionsLeg
 * references are wrapped by GetObject, which takes ownership of the local reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Caldeza.Sce.Mileage.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.mileage.model']/class[@name='DirectionsLeg']"
	[global::Android.Runtime.Register ("com/caldeza/sce/mileage/model/DirectionsLeg", DoNotGenerateAcw=true)]
	public sealed class DirectionsLeg : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle shared by every instance, looked up through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "_members.JniPeerType is never trimmed. Trimmer $(TrimmerRemoveSymbolsDefaultValue) is 'false' in Java.Interop.dll")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared member table to the base class so its calls resolve against
			// DirectionsLeg.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
				Justification = "_members.JniPeerType is never trimmed. Trimmer $(TrimmerRemoveSymbolsDefaultValue) is 'false' in Java.Interop.dll")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
				Justification = "_members.JniPeerType is never trimmed. Trimmer $(TrimmerRemoveSymbolsDefaultValue) is 'false' in Java.Interop.dll")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java reference rather than creating one; GetObject can use it when
		/// Copy returns a DirectionsLeg that has no managed wrapper yet.
		/// </summary>
		internal DirectionsLeg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once from the JNI class name; every member below looks up its Java method through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/mileage/model/DirectionsLeg", typeof (DirectionsLeg));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.mileage.model']/class[@name='DirectionsLeg']/constructor[@name='DirectionsLeg' and count(parameter)=1 and parameter[1][@type='com.caldeza.sce.mileage.model.Distance']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "The XAPeerMembers constructor is safe when the associated Type is not trimmed.")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/caldeza/sce/mileage/model/Distance;)V", "")]
		public unsafe DirectionsLeg (global::Com.Caldeza.Sce.Mileage.Model.Distance? distance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this wrapper already has a Java object attached, so no second
			// one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null distance is passed as a zero handle, which Java receives as null;
				// otherwise the Java object already behind distance is passed as is.
				__args [0] = new JniArgumentValue ((object) distance == null ? IntPtr.Zero : ((global::Java.Lang.Object) distance).Handle);
				const string __id = "(Lcom/caldeza/sce/mileage/model/Distance;)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Set before FinishCreateInstance so the Java constructor runs on the object this
				// wrapper now owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only distance's raw handle sits in the argument slot, so without this the GC
				// could collect distance and release that handle while the Java constructor still
				// uses it; no DeleteLocalRef is needed because this method created no reference.
				global::System.GC.KeepAlive (distance);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "The ACW class Java.Lang.Object ensures the generated Delegate types are preserved.")]
		public unsafe global::Com.Caldeza.Sce.Mileage.Model.Distance? Distance {
			[global::Android.Runtime.Register ("getDistance", "()Lcom/caldeza/sce/mileage/model/Distance;", "")]
			get {
				const string __id = "getDistance.()Lcom/caldeza/sce/mileage/model/Distance;";


				// Calls getDistance without virtual dispatch; GetObject gives null for a null Java
				// result, or else a wrapper that owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.Distance> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mileage.model']/class[@name='DirectionsLeg']/method[@name='component1' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "_members.JniPeerType is never trimmed. Trimmer $(TrimmerRemoveSymbolsDefaultValue) is 'false' in Java.Interop.dll")]
		[global::Android.Runtime.Register ("component1", "()Lcom/caldeza/sce/mileage/model/Distance;", "")]
		public unsafe global::Com.Caldeza.Sce.Mileage.Model.Distance? Component1 ()
		{
			// Same call shape as the Distance getter, through the Java component1 method.
			const string __id = "component1.()Lcom/caldeza/sce/mileage/model/Distance;";


			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.Distance> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mileage.model']/class[@name='DirectionsLeg']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.caldeza.sce.mileage.model.Distance']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "_members.JniPeerType is never trimmed. Trimmer $(TrimmerRemoveSymbolsDefaultValue) is 'false' in Java.Interop.dll")]
		[global::Android.Runtime.Register ("copy", "(Lcom/caldeza/sce/mileage/model/Distance;)Lcom/caldeza/sce/mileage/model/DirectionsLeg;", "")]
		public unsafe global::Com.Caldeza.Sce.Mileage.Model.DirectionsLeg Copy (global::Com.Caldeza.Sce.Mileage.Model.Distance? distance)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null handling matches the constructor: a null distance becomes a zero handle.
				__args [0] = new JniArgumentValue ((object) distance == null ? IntPtr.Zero : ((global::Java.Lang.Object) distance).Handle);
				const string __id = "copy.(Lcom/caldeza/sce/mileage/model/Distance;)Lcom/caldeza/sce/mileage/model/DirectionsLeg;";


				// The Java copy method returns a DirectionsLeg reference, which GetObject wraps as
				// a managed object.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.DirectionsLeg> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps distance reachable until the Java copy call returns, since only its handle
				// was passed.
				global::System.GC.KeepAlive (distance);
			}
		}
	}
}
