/*
 * Exposes a Java enum of four payment kinds, DynamicFundingCard, MultiUseVirtualCard, None and
 * SingleUseVirtualCard, as static managed properties. It also offers a Description string for each
 * constant and the enum's valueOf and values lookups. Each constant getter reads the Java static
 * field through the shared _members table on every call and maps the returned local reference to a
 * managed peer. Strings cross the boundary as JNI local references, freed after use either in a
 * finally block or by the conversion helper that takes ownership. A nested WhenMappings type binds
 * a separate nested Java class and carries only the peer plumbing, with no callable members of its
 * own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='RequestPaymentType']"
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/model/RequestPaymentType", DoNotGenerateAcw=true)]
	public sealed partial class RequestPaymentType : global::Java.Lang.Enum {
		/// <summary>
		/// JNI handle of the enum's Java class, read from the shared table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='RequestPaymentType']/field[@name='DynamicFundingCard']"
		[Register ("DynamicFundingCard")]
		public static global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType? DynamicFundingCard {
			// The key is the field name plus its type descriptor. Here the Java field names match
			// the managed property names, so "DynamicFundingCard" is also the string ValueOf
			// expects for this constant.
			get {
				const string __id = "DynamicFundingCard.Lcom/caldeza/sce/approvals/shared/model/RequestPaymentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='RequestPaymentType']/field[@name='MultiUseVirtualCard']"
		[Register ("MultiUseVirtualCard")]
		public static global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType? MultiUseVirtualCard {
			// Static-field read for MultiUseVirtualCard, mapped to its managed peer like the
			// others.
			get {
				const string __id = "MultiUseVirtualCard.Lcom/caldeza/sce/approvals/shared/model/RequestPaymentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='RequestPaymentType']/field[@name='None']"
		[Register ("None")]
		public static global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType? None {
			// Static-field read for the Java constant None. This is a real constant returned as a
			// peer, distinct from a null result.
			get {
				const string __id = "None.Lcom/caldeza/sce/approvals/shared/model/RequestPaymentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='RequestPaymentType']/field[@name='SingleUseVirtualCard']"
		[Register ("SingleUseVirtualCard")]
		public static global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType? SingleUseVirtualCard {
			// Static-field read for SingleUseVirtualCard, with the local reference handed to
			// GetObject.
			get {
				const string __id = "SingleUseVirtualCard.Lcom/caldeza/sce/approvals/shared/model/RequestPaymentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared lookup table, declared after the constant getters. Static initialization still
		/// completes before any getter body runs.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/approvals/shared/model/RequestPaymentType", typeof (RequestPaymentType));

		/// <summary>
		/// Exposes the shared table to the base Java.Lang.Enum.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides report this binding's Java class and managed type to the base
		/// type, reading the shared table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is an auto-generated method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1513:Use ObjectDisposedException throw helper", Justification = "This is an auto-generated method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is an auto-generated method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1513:Use ObjectDisposedException throw helper", Justification = "This is an auto-generated method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This type overrides the JNI lifecycle of its base type. This constructor participates in the JNI
		// lifecycle and must not invoke any virtual methods or properties.
		internal RequestPaymentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Description calls Java getDescription on the constant every time. GetString takes the
		/// local result reference, converts it and frees it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		public unsafe string? Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='RequestPaymentType']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static valueOf call. For example, "SingleUseVirtualCard" gives the same constant as the
		/// SingleUseVirtualCard property, because the Java names are spelled like the managed ones.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='RequestPaymentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/RequestPaymentType;", "")]
		public static unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType? ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/RequestPaymentType;";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument's local reference is freed even if valueOf throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Converts the Java array returned by values into a managed RequestPaymentType array and
		/// takes ownership of the array reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='RequestPaymentType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/caldeza/sce/approvals/shared/model/RequestPaymentType;", "")]
		public static unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType?[]? Values ()
		{
			const string __id = "values.()[Lcom/caldeza/sce/approvals/shared/model/RequestPaymentType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Caldeza.Sce.Approvals.Shared.Model.RequestPaymentType));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='RequestPaymentType.WhenMappings']"
		[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/model/RequestPaymentType$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// JNI handle of the nested class. The $ in its JNI name is how JNI names a class
			/// nested inside RequestPaymentType.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// A separate lookup table from the outer enum's, keyed by the nested class name.
			/// Inside WhenMappings this field hides the outer _members, so the members here resolve
			/// against the nested class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/approvals/shared/model/RequestPaymentType$WhenMappings", typeof (WhenMappings));

			/// <summary>
			/// Exposes the nested class's table to the base Java.Lang.Object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// These threshold overrides report the nested Java class and managed type, not those
			/// of the outer enum.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is an auto-generated method.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1513:Use ObjectDisposedException throw helper", Justification = "This is an auto-generated method.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is an auto-generated method.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1513:Use ObjectDisposedException throw helper", Justification = "This is an auto-generated method.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// This type overrides the JNI lifecycle of its base type. This constructor participates in the JNI
			// lifecycle and must not invoke any virtual methods or properties.
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
