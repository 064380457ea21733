/*
 * Exposes three Java model classes to .NET as sealed wrappers: a mileage record, an object holding
 * a single points string, and a route made of bounds, that points object and a list of legs. Each
 * wrapper keeps one static _members table that looks up the Java class and its methods by
 * "name.signature" strings, which must match the Java side exactly. Constructors and Copy turn
 * managed strings and lists into JNI local references and pack them, in signature order, into a
 * stack array. They make the call and then delete those references in a finally block. Getters and
 * component methods call the Java method nonvirtually and take ownership of the returned reference
 * while converting it to a string, list or wrapper. A wrapper either creates a new Java instance
 * through a public constructor or adopts an existing one through the internal handle constructor,
 * which GetObject relies on when a call returns such an object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Mileage.Model
{
    /// <summary>
    /// Binds this type to the named Java class; DoNotGenerateAcw = true means no Android callable
    /// wrapper is produced for it, so the Java class itself must already exist under exactly this
    /// name.
    /// </summary>
    [global::Android.Runtime.Register("com/caldeza/sce/mileage/model/MileageDetails", DoNotGenerateAcw = true)]
    public sealed class MileageDetails : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by every instance of the class, it resolves the Java class once and caches the
        /// method IDs looked up by the __id strings below; its class name must match the Register
        /// attribute above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/mileage/model/MileageDetails", typeof(MileageDetails));

        /// <summary>
        /// JNI handle of the bound Java class, taken from _members; the new modifier hides the base
        /// member of the same name.
        /// </summary>
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hands _members to the Java.Lang.Object base so calls the base makes on this instance
        /// resolve against this Java class rather than java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Tells the base which Java class and which managed type this wrapper stands for, both
        /// read from the same _members table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Adopts an existing Java object instead of creating one; transfer says whether the
        /// wrapper takes over the reference it is given or copies it.
        /// </summary>
        internal MileageDetails (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java object through its 14-argument constructor; the JNI signature here
        /// and in __id must list the parameters in the same order and types as the Java
        /// constructor, or the lookup fails at run time.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/Integer;ILjava/lang/String;Ljava/lang/String;ZZZIIILjava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe MileageDetails (global::Java.Lang.Integer? spendwizardMileageId, int questionId, string fromAddress, string toAddress, bool roundTrip, bool avoidHighways, bool avoidTolls, int nonReimbursableDistance, int reimbursableDistance, int totalDistance, string totalAmount, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.Leg> legs, string currency, string distanceUnit)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call attaches no Java object, so Handle is normally zero here; if a handle
            // is already attached the constructor returns at once and no second Java instance is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Each managed string becomes a new JNI local reference; together with the list below
            // that makes six local references (three strings here, the list, then two more
            // strings), and all six are deleted in the finally block.
            IntPtr native_fromAddress = JNIEnv.NewString (fromAddress);
            IntPtr native_toAddress = JNIEnv.NewString (toAddress);
            IntPtr native_totalAmount = JNIEnv.NewString (totalAmount);
            // Converts the managed list into a java.util.List local reference so it can be passed
            // as the Ljava/util/List; argument.
            IntPtr native_legs = JavaList<global::Com.Caldeza.Sce.Mileage.Model.Leg>.ToLocalJniHandle (legs);
            IntPtr native_currency = JNIEnv.NewString (currency);
            IntPtr native_distanceUnit = JNIEnv.NewString (distanceUnit);
            // The constructor's JNI signature on its own, with no method name, used as the lookup
            // key for this constructor.
            const string __id = "(Ljava/lang/Integer;ILjava/lang/String;Ljava/lang/String;ZZZIIILjava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V";
            try {
                // One slot per parameter in the signature, filled by index; a slot in the wrong
                // place makes Java read the value as another type, so slot 4-6 must be the three
                // booleans matching ZZZ and slots 7-9 the three ints matching III.
                JniArgumentValue* __args = stackalloc JniArgumentValue [14];
                // A null Integer is passed as IntPtr.Zero, which Java receives as null; otherwise
                // the wrapper's existing handle is passed, so no extra local reference is made.
                __args [0] = new JniArgumentValue (spendwizardMileageId == null ? IntPtr.Zero : ((global::Java.Lang.Object) spendwizardMileageId).Handle);
                __args [1] = new JniArgumentValue (questionId);
                __args [2] = new JniArgumentValue (native_fromAddress);
                __args [3] = new JniArgumentValue (native_toAddress);
                // The three bool slots match the ZZZ run in the signature and must stay in this
                // order.
                __args [4] = new JniArgumentValue (roundTrip);
                __args [5] = new JniArgumentValue (avoidHighways);
                __args [6] = new JniArgumentValue (avoidTolls);
                // Slots 7 to 9 match the III run; swapping two of them still matches the types, so
                // Java would silently get the distances in the wrong fields.
                __args [7] = new JniArgumentValue (nonReimbursableDistance);
                __args [8] = new JniArgumentValue (reimbursableDistance);
                __args [9] = new JniArgumentValue (totalDistance);
                // Slot 10 is the String that follows the three ints; the amount travels as text,
                // not as a number.
                __args [10] = new JniArgumentValue (native_totalAmount);
                // Slot 11 is the list reference made above, matching Ljava/util/List; in the
                // signature.
                __args [11] = new JniArgumentValue (native_legs);
                __args [12] = new JniArgumentValue (native_currency);
                __args [13] = new JniArgumentValue (native_distanceUnit);
                // Allocates the Java object for this runtime type and returns a local reference to
                // it.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // TransferLocalRef makes the wrapper take over the local reference; this must
                // happen before FinishCreateInstance so the peer already holds its handle when the
                // Java constructor runs.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the new object with the same 14 arguments.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Runs whether creation succeeded or threw, so none of the six local references
                // outlive the call; local references are a limited per-thread resource.
                JNIEnv.DeleteLocalRef (native_fromAddress);
                JNIEnv.DeleteLocalRef (native_toAddress);
                JNIEnv.DeleteLocalRef (native_totalAmount);
                JNIEnv.DeleteLocalRef (native_legs);
                JNIEnv.DeleteLocalRef (native_currency);
                JNIEnv.DeleteLocalRef (native_distanceUnit);
                // Keeps the Integer and list wrappers reachable until the JNI call has finished,
                // so a collection cannot release a handle that was still being passed in the
                // arguments.
                global::System.GC.KeepAlive (spendwizardMileageId);
                global::System.GC.KeepAlive (legs);
            }
        }


        /// <summary>
        /// Every read makes a fresh JNI call to the Java getter; no value is cached on the managed
        /// side.
        /// </summary>
        public unsafe bool AvoidHighways {
            [global::Android.Runtime.Register("getAvoidHighways", "()Z", "")]
            get {
                // The key is the Java method name, a dot, then its JNI signature; _members
                // resolves it once and reuses the method ID.
                const string __id = "getAvoidHighways.()Z";
                // Nonvirtual invocation calls this class's own getter directly without virtual
                // dispatch; the class is sealed on both sides of the binding.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            }
        }


        /// <summary>
        /// Reads the Java boolean the same way as AvoidHighways, with a new JNI call on each
        /// access.
        /// </summary>
        public unsafe bool AvoidTolls {
            [global::Android.Runtime.Register("getAvoidTolls", "()Z", "")]
            get {
                const string __id = "getAvoidTolls.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            }
        }


        /// <summary>
        /// The returned Java string arrives as a local reference; GetString with TransferLocalRef
        /// converts it to a .NET string and releases that reference.
        /// </summary>
        public unsafe string Currency {
            [global::Android.Runtime.Register("getCurrency", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCurrency.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Same conversion as Currency: one JNI call per read, the local reference converted to a
        /// .NET string and then released.
        /// </summary>
        public unsafe string DistanceUnit {
            [global::Android.Runtime.Register("getDistanceUnit", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getDistanceUnit.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Reads the starting address as a new .NET string on each access.
        /// </summary>
        public unsafe string FromAddress {
            [global::Android.Runtime.Register("getFromAddress", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getFromAddress.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// FromJniHandle wraps the returned java.util.List as a JavaList of Leg and takes over its
        /// local reference; the result is a view onto the Java list, not a copy made here.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.Leg>? Legs {
            [global::Android.Runtime.Register("getLegs", "()Ljava/util/List;", "")]
            get {
                const string __id = "getLegs.()Ljava/util/List;";
                return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Mileage.Model.Leg>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// The distances are Java ints read with the Int32 invoke; no unit is applied here, the
        /// unit is only exposed as the separate DistanceUnit string.
        /// </summary>
        public unsafe int NonReimbursableDistance {
            [global::Android.Runtime.Register("getNonReimbursableDistance", "()I", "")]
            get {
                const string __id = "getNonReimbursableDistance.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }


        /// <summary>
        /// Plain int read through the Java getter on each access.
        /// </summary>
        public unsafe int QuestionId {
            [global::Android.Runtime.Register("getQuestionId", "()I", "")]
            get {
                const string __id = "getQuestionId.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }


        /// <summary>
        /// Reads the reimbursable distance as a Java int, fresh on every access.
        /// </summary>
        public unsafe int ReimbursableDistance {
            [global::Android.Runtime.Register("getReimbursableDistance", "()I", "")]
            get {
                const string __id = "getReimbursableDistance.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }


        /// <summary>
        /// Reads the round-trip flag as a Java boolean.
        /// </summary>
        public unsafe bool RoundTrip {
            [global::Android.Runtime.Register("getRoundTrip", "()Z", "")]
            get {
                const string __id = "getRoundTrip.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            }
        }


        /// <summary>
        /// Nullable because the Java getter returns a boxed Integer; GetObject takes over the
        /// returned reference and yields null when Java returns null.
        /// </summary>
        public unsafe global::Java.Lang.Integer? SpendwizardMileageId {
            [global::Android.Runtime.Register("getSpendwizardMileageId", "()Ljava/lang/Integer;", "")]
            get {
                const string __id = "getSpendwizardMileageId.()Ljava/lang/Integer;";
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Reads the destination address the same way as FromAddress.
        /// </summary>
        public unsafe string ToAddress {
            [global::Android.Runtime.Register("getToAddress", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getToAddress.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Returned as text exactly as the Java object holds it; any parsing into a numeric amount
        /// is left to the caller.
        /// </summary>
        public unsafe string TotalAmount {
            [global::Android.Runtime.Register("getTotalAmount", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTotalAmount.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Reads the total distance; nothing here checks it against the reimbursable and
        /// non-reimbursable values.
        /// </summary>
        public unsafe int TotalDistance {
            [global::Android.Runtime.Register("getTotalDistance", "()I", "")]
            get {
                const string __id = "getTotalDistance.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }


        /// <summary>
        /// The componentN methods call Java methods whose return types match the constructor
        /// parameters by position, so Component1 returns the same type as the first parameter, a
        /// nullable Integer.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()Ljava/lang/Integer;", "")]
        public unsafe global::Java.Lang.Integer? Component1 ()
        {
            const string __id = "component1.()Ljava/lang/Integer;";
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        /// <summary>
        /// Returns an int, matching the tenth constructor parameter; the methods are ordered by
        /// name as strings, so component10 to component14 come before component2.
        /// </summary>
        [global::Android.Runtime.Register("component10", "()I", "")]
        public unsafe int Component10 ()
        {
            const string __id = "component10.()I";
            return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        }


        /// <summary>
        /// Returns a string, matching the eleventh constructor parameter and the String slot 10 in
        /// the constructor arguments.
        /// </summary>
        [global::Android.Runtime.Register("component11", "()Ljava/lang/String;", "")]
        public unsafe string Component11 ()
        {
            const string __id = "component11.()Ljava/lang/String;";
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        /// <summary>
        /// Returns the list wrapper, matching the twelfth constructor parameter; it takes over the
        /// reference just as Legs does.
        /// </summary>
        [global::Android.Runtime.Register("component12", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.Leg>? Component12 ()
        {
            const string __id = "component12.()Ljava/util/List;";
            return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Mileage.Model.Leg>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        /// <summary>
        /// Returns a string matching the thirteenth constructor parameter.
        /// </summary>
        [global::Android.Runtime.Register("component13", "()Ljava/lang/String;", "")]
        public unsafe string Component13 ()
        {
            const string __id = "component13.()Ljava/lang/String;";
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        /// <summary>
        /// Returns a string matching the fourteenth and last constructor parameter.
        /// </summary>
        [global::Android.Runtime.Register("component14", "()Ljava/lang/String;", "")]
        public unsafe string Component14 ()
        {
            const string __id = "component14.()Ljava/lang/String;";
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        /// <summary>
        /// Returns an int matching the second constructor parameter.
        /// </summary>
        [global::Android.Runtime.Register("component2", "()I", "")]
        public unsafe int Component2 ()
        {
            const string __id = "component2.()I";
            return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        }


        /// <summary>
        /// The third and fourth parameters are both strings, so Component3 and Component4 share
        /// this conversion.
        /// </summary>
        [global::Android.Runtime.Register("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3 ()
        {
            const string __id = "component3.()Ljava/lang/String;";
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        [global::Android.Runtime.Register("component4", "()Ljava/lang/String;", "")]
        public unsafe string Component4 ()
        {
            const string __id = "component4.()Ljava/lang/String;";
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        /// <summary>
        /// Component5 to Component7 return booleans, matching the ZZZ run at parameters five to
        /// seven.
        /// </summary>
        [global::Android.Runtime.Register("component5", "()Z", "")]
        public unsafe bool Component5 ()
        {
            const string __id = "component5.()Z";
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        }


        [global::Android.Runtime.Register("component6", "()Z", "")]
        public unsafe bool Component6 ()
        {
            const string __id = "component6.()Z";
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        }


        [global::Android.Runtime.Register("component7", "()Z", "")]
        public unsafe bool Component7 ()
        {
            const string __id = "component7.()Z";
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        }


        /// <summary>
        /// Component8 and Component9 return ints, matching parameters eight and nine of the III
        /// run.
        /// </summary>
        [global::Android.Runtime.Register("component8", "()I", "")]
        public unsafe int Component8 ()
        {
            const string __id = "component8.()I";
            return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        }


        [global::Android.Runtime.Register("component9", "()I", "")]
        public unsafe int Component9 ()
        {
            const string __id = "component9.()I";
            return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        }


        /// <summary>
        /// Calls the Java copy method with a full set of 14 values and wraps the object it returns;
        /// no argument is optional, so to change one field the caller passes the current values,
        /// for example read from the getters, for all the others.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(Ljava/lang/Integer;ILjava/lang/String;Ljava/lang/String;ZZZIIILjava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/sce/mileage/model/MileageDetails;", "")]
        public unsafe global::Com.Caldeza.Sce.Mileage.Model.MileageDetails? Copy (global::Java.Lang.Integer? spendwizardMileageId, int questionId, string fromAddress, string toAddress, bool roundTrip, bool avoidHighways, bool avoidTolls, int nonReimbursableDistance, int reimbursableDistance, int totalDistance, string totalAmount, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.Leg> legs, string currency, string distanceUnit)
        {
            // Unlike the constructor key, this one starts with the method name and ends with the
            // return type, the bound MileageDetails class.
            const string __id = "copy.(Ljava/lang/Integer;ILjava/lang/String;Ljava/lang/String;ZZZIIILjava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/sce/mileage/model/MileageDetails;";
            // Same conversions as the constructor: five string local references and one list
            // reference, all released in the finally block.
            IntPtr native_fromAddress = JNIEnv.NewString (fromAddress);
            IntPtr native_toAddress = JNIEnv.NewString (toAddress);
            IntPtr native_totalAmount = JNIEnv.NewString (totalAmount);
            IntPtr native_legs = JavaList<global::Com.Caldeza.Sce.Mileage.Model.Leg>.ToLocalJniHandle (legs);
            IntPtr native_currency = JNIEnv.NewString (currency);
            IntPtr native_distanceUnit = JNIEnv.NewString (distanceUnit);
            try {
                // The slot layout must match the constructor's exactly, since copy takes the same
                // parameter list.
                JniArgumentValue* __args = stackalloc JniArgumentValue [14];
                __args [0] = new JniArgumentValue (spendwizardMileageId == null ? IntPtr.Zero : ((global::Java.Lang.Object) spendwizardMileageId).Handle);
                __args [1] = new JniArgumentValue (questionId);
                __args [2] = new JniArgumentValue (native_fromAddress);
                __args [3] = new JniArgumentValue (native_toAddress);
                __args [4] = new JniArgumentValue (roundTrip);
                __args [5] = new JniArgumentValue (avoidHighways);
                __args [6] = new JniArgumentValue (avoidTolls);
                __args [7] = new JniArgumentValue (nonReimbursableDistance);
                __args [8] = new JniArgumentValue (reimbursableDistance);
                __args [9] = new JniArgumentValue (totalDistance);
                __args [10] = new JniArgumentValue (native_totalAmount);
                __args [11] = new JniArgumentValue (native_legs);
                __args [12] = new JniArgumentValue (native_currency);
                __args [13] = new JniArgumentValue (native_distanceUnit);
                // Invokes copy on this instance and returns a local reference to the resulting
                // object.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // GetObject takes over the returned reference and gives back a MileageDetails
                // wrapper, or null if Java returned null.
                return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.MileageDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the six local references whether or not the call threw.
                JNIEnv.DeleteLocalRef (native_fromAddress);
                JNIEnv.DeleteLocalRef (native_toAddress);
                JNIEnv.DeleteLocalRef (native_totalAmount);
                JNIEnv.DeleteLocalRef (native_legs);
                JNIEnv.DeleteLocalRef (native_currency);
                JNIEnv.DeleteLocalRef (native_distanceUnit);
                // Keeps the boxed Integer and the list wrapper reachable until after the JNI call.
                global::System.GC.KeepAlive (spendwizardMileageId);
                global::System.GC.KeepAlive (legs);
            }
        }
    }

    /// <summary>
    /// Binds this wrapper to the Java class with one points string; as with MileageDetails, the
    /// Java class must already exist.
    /// </summary>
    [global::Android.Runtime.Register("com/caldeza/sce/mileage/model/OverviewPolyline", DoNotGenerateAcw = true)]
    public sealed class OverviewPolyline : global::Java.Lang.Object
    {
        /// <summary>
        /// Static member table for this class, shared by all instances and keyed by the Register
        /// class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/mileage/model/OverviewPolyline", typeof(OverviewPolyline));

        /// <summary>
        /// Handle of the bound Java class, hiding the base member of the same name.
        /// </summary>
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Exposes this class's member table to the Java.Lang.Object base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Supplies the Java class handle and managed type for this wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Adopts an existing Java object; GetObject uses it when Copy returns one.
        /// </summary>
        internal OverviewPolyline (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java object from a single string through the (Ljava/lang/String;)V
        /// constructor.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe OverviewPolyline (string points)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns without creating a Java object if a handle is already attached.
            if (Handle != IntPtr.Zero)
                return;

            // The one string argument becomes a local reference that the finally block deletes.
            IntPtr native_points = JNIEnv.NewString (points);
            const string __id = "(Ljava/lang/String;)V";
            try {
                // A single slot, matching the one parameter in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_points);
                // Allocates the object, attaches and takes over its reference, then runs the Java
                // constructor, in the same required order as MileageDetails.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Releases the string's local reference even if construction failed.
                JNIEnv.DeleteLocalRef (native_points);
            }
        }

        /// <summary>
        /// Each read calls the Java getter and converts the returned string, releasing its local
        /// reference.
        /// </summary>
        public unsafe string Points {
            [global::Android.Runtime.Register("getPoints", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getPoints.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Returns the same type as the only constructor parameter, a string.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            const string __id = "component1.()Ljava/lang/String;";
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        /// <summary>
        /// Calls Java copy with a new points string and wraps the object returned, or null if Java
        /// returns null.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(Ljava/lang/String;)Lcom/caldeza/sce/mileage/model/OverviewPolyline;", "")]
        public unsafe global::Com.Caldeza.Sce.Mileage.Model.OverviewPolyline? Copy (string points)
        {
            const string __id = "copy.(Ljava/lang/String;)Lcom/caldeza/sce/mileage/model/OverviewPolyline;";
            // Local reference for the argument, deleted in the finally block after the call.
            IntPtr native_points = JNIEnv.NewString (points);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_points);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Takes over the returned reference while wrapping it as an OverviewPolyline.
                return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.OverviewPolyline> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_points);
            }
        }
    }

    /// <summary>
    /// Binds this wrapper to the Java route class, which groups a Bounds, an OverviewPolyline and a
    /// list of DirectionsLeg.
    /// </summary>
    [global::Android.Runtime.Register("com/caldeza/sce/mileage/model/Route", DoNotGenerateAcw = true)]
    public sealed class Route : global::Java.Lang.Object
    {
        /// <summary>
        /// Static member table for the route class, shared by every instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/mileage/model/Route", typeof(Route));

        /// <summary>
        /// Handle of the bound Java class, hiding the base member of the same name.
        /// </summary>
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the Java.Lang.Object base this class's member table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Supplies the Java class handle and managed type for this wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Adopts an existing Java route object; GetObject uses it when Copy returns one.
        /// </summary>
        internal Route (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a Java route through its no-argument constructor; since nothing is converted,
        /// there are no local references to free and no try/finally.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Route ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already attached.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Null argument pointers because the ()V signature takes none; the same start, attach,
            // finish order applies.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Creates a Java route from its three parts; unlike MileageDetails, every parameter here,
        /// the list included, is declared nullable.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/caldeza/sce/mileage/model/Bounds;Lcom/caldeza/sce/mileage/model/OverviewPolyline;Ljava/util/List;)V", "")]
        public unsafe Route (global::Com.Caldeza.Sce.Mileage.Model.Bounds? bounds, global::Com.Caldeza.Sce.Mileage.Model.OverviewPolyline? overviewPolyline, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.DirectionsLeg>? legs)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns without creating a Java object if a handle is already attached.
            if (Handle != IntPtr.Zero)
                return;

            // Only the list needs a new local reference; the two object arguments reuse the
            // handles their wrappers already hold.
            IntPtr native_legs = JavaList<global::Com.Caldeza.Sce.Mileage.Model.DirectionsLeg>.ToLocalJniHandle (legs);
            const string __id = "(Lcom/caldeza/sce/mileage/model/Bounds;Lcom/caldeza/sce/mileage/model/OverviewPolyline;Ljava/util/List;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null Bounds or OverviewPolyline is passed as IntPtr.Zero, so Java receives
                // null for that field.
                __args [0] = new JniArgumentValue (bounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
                __args [1] = new JniArgumentValue (overviewPolyline == null ? IntPtr.Zero : ((global::Java.Lang.Object) overviewPolyline).Handle);
                __args [2] = new JniArgumentValue (native_legs);
                // Allocates the Java object, then attaches its handle before running the
                // constructor, as in the other classes.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Deletes the list reference, then keeps all three managed arguments reachable
                // until after the JNI call so their handles stay valid.
                JNIEnv.DeleteLocalRef (native_legs);
                global::System.GC.KeepAlive (bounds);
                global::System.GC.KeepAlive (overviewPolyline);
                global::System.GC.KeepAlive (legs);
            }
        }

        /// <summary>
        /// Wraps the returned Bounds while taking over its reference; it is null when the Java
        /// getter returns null.
        /// </summary>
        public unsafe global::Com.Caldeza.Sce.Mileage.Model.Bounds? Bounds {
            [global::Android.Runtime.Register("getBounds", "()Lcom/caldeza/sce/mileage/model/Bounds;", "")]
            get {
                const string __id = "getBounds.()Lcom/caldeza/sce/mileage/model/Bounds;";
                return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.Bounds> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Lists DirectionsLeg elements, a different element type from the Leg list in
        /// MileageDetails; the returned list is wrapped and its reference taken over.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.DirectionsLeg>? Legs {
            [global::Android.Runtime.Register("getLegs", "()Ljava/util/List;", "")]
            get {
                const string __id = "getLegs.()Ljava/util/List;";
                return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Mileage.Model.DirectionsLeg>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Wraps the returned polyline object, giving null when Java returns null.
        /// </summary>
        public unsafe global::Com.Caldeza.Sce.Mileage.Model.OverviewPolyline? OverviewPolyline {
            [global::Android.Runtime.Register("getOverviewPolyline", "()Lcom/caldeza/sce/mileage/model/OverviewPolyline;", "")]
            get {
                const string __id = "getOverviewPolyline.()Lcom/caldeza/sce/mileage/model/OverviewPolyline;";
                return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.OverviewPolyline> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Component1 to Component3 mirror Bounds, OverviewPolyline and Legs in constructor order,
        /// with the same conversions as those getters.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()Lcom/caldeza/sce/mileage/model/Bounds;", "")]
        public unsafe global::Com.Caldeza.Sce.Mileage.Model.Bounds? Component1 ()
        {
            const string __id = "component1.()Lcom/caldeza/sce/mileage/model/Bounds;";
            return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.Bounds> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        [global::Android.Runtime.Register("component2", "()Lcom/caldeza/sce/mileage/model/OverviewPolyline;", "")]
        public unsafe global::Com.Caldeza.Sce.Mileage.Model.OverviewPolyline? Component2 ()
        {
            const string __id = "component2.()Lcom/caldeza/sce/mileage/model/OverviewPolyline;";
            return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.OverviewPolyline> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        [global::Android.Runtime.Register("component3", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.DirectionsLeg>? Component3 ()
        {
            const string __id = "component3.()Ljava/util/List;";
            return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Mileage.Model.DirectionsLeg>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        /// <summary>
        /// Calls the Java copy method with three replacement values and wraps the route it returns;
        /// null object arguments become Java nulls as in the constructor.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(Lcom/caldeza/sce/mileage/model/Bounds;Lcom/caldeza/sce/mileage/model/OverviewPolyline;Ljava/util/List;)Lcom/caldeza/sce/mileage/model/Route;", "")]
        public unsafe global::Com.Caldeza.Sce.Mileage.Model.Route? Copy (global::Com.Caldeza.Sce.Mileage.Model.Bounds? bounds, global::Com.Caldeza.Sce.Mileage.Model.OverviewPolyline? overviewPolyline, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Mileage.Model.DirectionsLeg>? legs)
        {
            const string __id = "copy.(Lcom/caldeza/sce/mileage/model/Bounds;Lcom/caldeza/sce/mileage/model/OverviewPolyline;Ljava/util/List;)Lcom/caldeza/sce/mileage/model/Route;";
            // The only local reference made here, deleted in the finally block.
            IntPtr native_legs = JavaList<global::Com.Caldeza.Sce.Mileage.Model.DirectionsLeg>.ToLocalJniHandle (legs);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (bounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
                __args [1] = new JniArgumentValue (overviewPolyline == null ? IntPtr.Zero : ((global::Java.Lang.Object) overviewPolyline).Handle);
                __args [2] = new JniArgumentValue (native_legs);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Takes over the returned reference and wraps it as a Route, or returns null if
                // Java returned null.
                return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.Route> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the list reference and keeps the three managed arguments reachable until
                // the call has returned.
                JNIEnv.DeleteLocalRef (native_legs);
                global::System.GC.KeepAlive (bounds);
                global::System.GC.KeepAlive (overviewPolyline);
                global::System.GC.KeepAlive (legs);
            }
        }
    }
}
