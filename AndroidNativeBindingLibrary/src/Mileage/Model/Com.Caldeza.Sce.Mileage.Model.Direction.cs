/*
 * Wraps a Java Direction object that holds a list of Route objects, so managed code can create
 * one, read its routes and get a copy built with a given route list. Every member resolves Java
 * class and method IDs through the one static _members table, naming each method by its name and
 * JNI signature. Constructors first create the Java object, attach its handle to this wrapper and
 * only then run the Java constructor. List arguments become temporary Java list references that
 * are freed in finally blocks, and returned Java objects come back as managed wrappers that own
 * the returned local reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Caldeza.Sce.Mileage.Model {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.mileage.model']/class[@name='Direction']"
	[global::Android.Runtime.Register ("com/caldeza/sce/mileage/model/Direction", DoNotGenerateAcw=true)]
	public sealed class Direction : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java Direction class, looked up through _members and shared by all
		/// instances.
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
			// Exposes the shared member table to the Java.Lang.Object base so its own calls
			// resolve against the Direction class.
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
		/// Wraps an existing Java reference instead of creating a Java object; the transfer value
		/// decides whether the wrapper takes over that reference, and GetObject can use it when
		/// Copy returns a Direction without a managed wrapper.
		/// </summary>
		internal Direction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type from the JNI class name; every constructor, getter and method below
		/// looks up its Java method through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/mileage/model/Direction", typeof (Direction));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.mileage.model']/class[@name='Direction']/constructor[@name='Direction' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "The XAPeerMembers constructor is safe when the associated Type is not trimmed.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Direction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means this wrapper is already bound to a Java object, so
			// creating another would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// on this wrapper's object; TransferLocalRef makes the wrapper own the local reference
			// returned by StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.mileage.model']/class[@name='Direction']/constructor[@name='Direction' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "The XAPeerMembers constructor is safe when the associated Type is not trimmed.")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe Direction (global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.Route>? routes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Gives a Java list for the routes as a local reference the caller must free, which
			// the finally block does.
			IntPtr native_routes = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Mileage.Model.Route>.ToLocalJniHandle (routes);
			try {
				// One argument slot on the stack, valid only while this constructor runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_routes);
				const string __id = "(Ljava/util/List;)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even when the Java constructor throws, so the temporary list reference is
				// always released; KeepAlive keeps the managed routes list reachable until the
				// Java call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_routes);
				global::System.GC.KeepAlive (routes);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "The ACW class Java.Lang.Object ensures the generated Delegate types are preserved.")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.Route> Routes {
			[global::Android.Runtime.Register ("getRoutes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getRoutes.()Ljava/util/List;";


				// Calls getRoutes without virtual dispatch and wraps the returned Java list as an
				// IList of Route, taking ownership of its local reference.
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Mileage.Model.Route>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mileage.model']/class[@name='Direction']/method[@name='component1' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "_members.JniPeerType is never trimmed. Trimmer $(TrimmerRemoveSymbolsDefaultValue) is 'false' in Java.Interop.dll")]
		[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.Route>? Component1 ()
		{
			// Same call shape as the Routes getter but through the Java component1 method; here
			// the result is declared nullable, while Routes is not.
			const string __id = "component1.()Ljava/util/List;";


			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Mileage.Model.Route>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.mileage.model']/class[@name='Direction']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "_members.JniPeerType is never trimmed. Trimmer $(TrimmerRemoveSymbolsDefaultValue) is 'false' in Java.Interop.dll")]
		[global::Android.Runtime.Register ("copy", "(Ljava/util/List;)Lcom/caldeza/sce/mileage/model/Direction;", "")]
		public unsafe global::Com.Caldeza.Sce.Mileage.Model.Direction Copy (global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.Route>? routes)
		{
			// Converted the same way as the constructor argument, and deleted in the finally block
			// after the Java call.
			IntPtr native_routes = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Mileage.Model.Route>.ToLocalJniHandle (routes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_routes);
				const string __id = "copy.(Ljava/util/List;)Lcom/caldeza/sce/mileage/model/Direction;";


				// The Java copy method returns a Direction reference, which GetObject turns into a
				// managed wrapper owning that local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.Direction> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_routes);
				global::System.GC.KeepAlive (routes);
			}
		}
	}
}
