/*
 * Wraps a Java object of the registered class so managed code can create, read, change and copy it
 * through JNI. All calls go through the shared _members table, which finds each Java method by a
 * "name.signature" string. The constructor and Copy take the same nine values in FieldSignature
 * order and pack them with FillArguments. The properties and ComponentN methods share six private
 * helpers that read or write string, object or boolean values. Every JNI string reference created
 * here is deleted in a finally block. Managed wrappers whose raw handles are passed to Java are
 * kept alive until the call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Model {
    [Register("com/caldeza/sce/approvals/shared/model/LineCodeDetails", DoNotGenerateAcw = true)]
    public sealed class LineCodeDetails : Java.Lang.Object {
        const string JavaClassName = "com/caldeza/sce/approvals/shared/model/LineCodeDetails";
        /// <summary>
        /// The JNI types of the nine values, in order: three kinds of object (String, Integer,
        /// Date), then two booleans (Z). The constructor, Copy and FillArguments must all use this
        /// same order.
        /// </summary>
        const string FieldSignature = "Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;ZZ";
        /// <summary>
        /// Wraps the nine values as a constructor signature with a void (V) return.
        /// </summary>
        const string ConstructorSignature = "(" + FieldSignature + ")V";
        /// <summary>
        /// Same parameters as the constructor, but the method returns an object of this class,
        /// written as "L" + JavaClassName + ";".
        /// </summary>
        const string CopySignature = "(" + FieldSignature + ")L" + JavaClassName + ";";

        /// <summary>
        /// Shared by all instances; resolves the Java class and caches method lookups for the
        /// encoded member strings used below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers(JavaClassName, typeof(LineCodeDetails));

        /// <summary>
        /// Raw handle of the Java class reference held by _members, exposed to other code in this
        /// assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; the transfer value decides whether this wrapper takes
        /// ownership of that reference.
        /// </summary>
        internal LineCodeDetails(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", ConstructorSignature, "")]
        public unsafe LineCodeDetails(string description, Java.Lang.Integer type, string code, Java.Lang.Integer ccCodeRefId, Java.Util.Date startDate, Java.Util.Date endDate, string codeLabel, bool isActive, bool isHidden)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // If a handle is already set by the time this body runs, the Java object already
            // exists, and the constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a new JNI local reference. The finally block below deletes it,
            // even when the Java constructor throws.
            IntPtr descriptionRef = JNIEnv.NewString(description);
            IntPtr codeRef = JNIEnv.NewString(code);
            IntPtr codeLabelRef = JNIEnv.NewString(codeLabel);
            try {
                // Nine slots on the stack, one per FieldSignature entry; the buffer lives only
                // until this constructor returns.
                JniArgumentValue* args = stackalloc JniArgumentValue[9];
                FillArguments(args, descriptionRef, type, codeRef, ccCodeRefId, startDate, endDate, codeLabelRef, isActive, isHidden);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), args);
                // The new reference is attached to this wrapper before FinishCreateInstance runs,
                // so that call sees this object with a valid handle. TransferLocalRef hands the
                // local reference over to the wrapper.
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, args);
            } finally {
                JNIEnv.DeleteLocalRef(descriptionRef);
                JNIEnv.DeleteLocalRef(codeRef);
                JNIEnv.DeleteLocalRef(codeLabelRef);
                // Only raw handles of these wrappers went into args. Keeping the wrappers
                // reachable until here stops the garbage collector from freeing them while Java
                // still uses their handles.
                GC.KeepAlive(type);
                GC.KeepAlive(ccCodeRefId);
                GC.KeepAlive(startDate);
                GC.KeepAlive(endDate);
            }
        }

        public bool Active {
            [Register("isActive", "()Z", "")]
            get { return GetBooleanValue("isActive.()Z"); }
            [Register("setActive", "(Z)V", "")]
            set { SetBooleanValue("setActive.(Z)V", value); }
        }

        /// <summary>
        /// Integer is a boxed Java object, so this value can be null, unlike the boolean
        /// properties.
        /// </summary>
        public Java.Lang.Integer CcCodeRefId {
            [Register("getCcCodeRefId", "()Ljava/lang/Integer;", "")]
            get { return GetObjectValue<Java.Lang.Integer>("getCcCodeRefId.()Ljava/lang/Integer;"); }
            [Register("setCcCodeRefId", "(Ljava/lang/Integer;)V", "")]
            set { SetObjectValue("setCcCodeRefId.(Ljava/lang/Integer;)V", value); }
        }

        public string Code {
            [Register("getCode", "()Ljava/lang/String;", "")]
            get { return GetStringValue("getCode.()Ljava/lang/String;"); }
            [Register("setCode", "(Ljava/lang/String;)V", "")]
            set { SetStringValue("setCode.(Ljava/lang/String;)V", value); }
        }

        public string CodeLabel {
            [Register("getCodeLabel", "()Ljava/lang/String;", "")]
            get { return GetStringValue("getCodeLabel.()Ljava/lang/String;"); }
            [Register("setCodeLabel", "(Ljava/lang/String;)V", "")]
            set { SetStringValue("setCodeLabel.(Ljava/lang/String;)V", value); }
        }

        public string Description {
            [Register("getDescription", "()Ljava/lang/String;", "")]
            get { return GetStringValue("getDescription.()Ljava/lang/String;"); }
            [Register("setDescription", "(Ljava/lang/String;)V", "")]
            set { SetStringValue("setDescription.(Ljava/lang/String;)V", value); }
        }

        public Java.Util.Date EndDate {
            [Register("getEndDate", "()Ljava/util/Date;", "")]
            get { return GetObjectValue<Java.Util.Date>("getEndDate.()Ljava/util/Date;"); }
            [Register("setEndDate", "(Ljava/util/Date;)V", "")]
            set { SetObjectValue("setEndDate.(Ljava/util/Date;)V", value); }
        }

        public bool Hidden {
            [Register("isHidden", "()Z", "")]
            get { return GetBooleanValue("isHidden.()Z"); }
            [Register("setHidden", "(Z)V", "")]
            set { SetBooleanValue("setHidden.(Z)V", value); }
        }

        public Java.Util.Date StartDate {
            [Register("getStartDate", "()Ljava/util/Date;", "")]
            get { return GetObjectValue<Java.Util.Date>("getStartDate.()Ljava/util/Date;"); }
            [Register("setStartDate", "(Ljava/util/Date;)V", "")]
            set { SetObjectValue("setStartDate.(Ljava/util/Date;)V", value); }
        }

        public Java.Lang.Integer Type {
            [Register("getType", "()Ljava/lang/Integer;", "")]
            get { return GetObjectValue<Java.Lang.Integer>("getType.()Ljava/lang/Integer;"); }
            [Register("setType", "(Ljava/lang/Integer;)V", "")]
            set { SetObjectValue("setType.(Ljava/lang/Integer;)V", value); }
        }

        /// <summary>
        /// Component1 to Component9 have return types that follow FieldSignature positions one to
        /// nine. Like the properties, each one calls the Java method nonvirtually.
        /// </summary>
        [Register("component1", "()Ljava/lang/String;", "")]
        public string Component1() {
            return GetStringValue("component1.()Ljava/lang/String;");
        }

        [Register("component2", "()Ljava/lang/Integer;", "")]
        public Java.Lang.Integer Component2() {
            return GetObjectValue<Java.Lang.Integer>("component2.()Ljava/lang/Integer;");
        }

        [Register("component3", "()Ljava/lang/String;", "")]
        public string Component3() {
            return GetStringValue("component3.()Ljava/lang/String;");
        }

        [Register("component4", "()Ljava/lang/Integer;", "")]
        public Java.Lang.Integer Component4() {
            return GetObjectValue<Java.Lang.Integer>("component4.()Ljava/lang/Integer;");
        }

        [Register("component5", "()Ljava/util/Date;", "")]
        public Java.Util.Date Component5() {
            return GetObjectValue<Java.Util.Date>("component5.()Ljava/util/Date;");
        }

        [Register("component6", "()Ljava/util/Date;", "")]
        public Java.Util.Date Component6() {
            return GetObjectValue<Java.Util.Date>("component6.()Ljava/util/Date;");
        }

        [Register("component7", "()Ljava/lang/String;", "")]
        public string Component7() {
            return GetStringValue("component7.()Ljava/lang/String;");
        }

        [Register("component8", "()Z", "")]
        public bool Component8() {
            return GetBooleanValue("component8.()Z");
        }

        [Register("component9", "()Z", "")]
        public bool Component9() {
            return GetBooleanValue("component9.()Z");
        }

        [Register("copy", CopySignature, "")]
        public unsafe LineCodeDetails Copy(string description, Java.Lang.Integer type, string code, Java.Lang.Integer ccCodeRefId, Java.Util.Date startDate, Java.Util.Date endDate, string codeLabel, bool isActive, bool isHidden) {
            IntPtr descriptionRef = JNIEnv.NewString(description);
            IntPtr codeRef = JNIEnv.NewString(code);
            IntPtr codeLabelRef = JNIEnv.NewString(codeLabel);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[9];
                FillArguments(args, descriptionRef, type, codeRef, ccCodeRefId, startDate, endDate, codeLabelRef, isActive, isHidden);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy." + CopySignature, this, args);
                // Wraps the returned local reference in a managed object of this class, and the
                // wrapper takes ownership of it. A null Java result gives IntPtr.Zero here.
                return GetObject<LineCodeDetails>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(descriptionRef);
                JNIEnv.DeleteLocalRef(codeRef);
                JNIEnv.DeleteLocalRef(codeLabelRef);
                GC.KeepAlive(type);
                GC.KeepAlive(ccCodeRefId);
                GC.KeepAlive(startDate);
                GC.KeepAlive(endDate);
            }
        }

        /// <summary>
        /// A null wrapper maps to IntPtr.Zero, which JNI receives as a Java null argument.
        /// </summary>
        static IntPtr HandleOf(Java.Lang.Object value) {
            return value == null ? IntPtr.Zero : value.Handle;
        }

        /// <summary>
        /// Writes the nine values into args in FieldSignature order. String arguments arrive as
        /// references made by the caller; object arguments are turned into raw handles here. The
        /// caller must keep the object wrappers alive until the JNI call finishes.
        /// </summary>
        static unsafe void FillArguments(JniArgumentValue* args, IntPtr descriptionRef, Java.Lang.Integer type, IntPtr codeRef, Java.Lang.Integer ccCodeRefId, Java.Util.Date startDate, Java.Util.Date endDate, IntPtr codeLabelRef, bool isActive, bool isHidden) {
            args[0] = new JniArgumentValue(descriptionRef);
            args[1] = new JniArgumentValue(HandleOf(type));
            args[2] = new JniArgumentValue(codeRef);
            args[3] = new JniArgumentValue(HandleOf(ccCodeRefId));
            args[4] = new JniArgumentValue(HandleOf(startDate));
            args[5] = new JniArgumentValue(HandleOf(endDate));
            args[6] = new JniArgumentValue(codeLabelRef);
            args[7] = new JniArgumentValue(isActive);
            args[8] = new JniArgumentValue(isHidden);
        }

        /// <summary>
        /// encodedMember is "name.signature", such as "getCode.()Ljava/lang/String;". The call
        /// passes no arguments, so args is null.
        /// </summary>
        unsafe string GetStringValue(string encodedMember) {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(encodedMember, this, null);
            // Turns the Java string into a managed string and releases the returned local
            // reference.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        unsafe void SetStringValue(string encodedMember, string value) {
            // Makes a JNI string reference for the duration of the setter call only.
            IntPtr valueRef = JNIEnv.NewString(value);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(valueRef);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(encodedMember, this, args);
            } finally {
                // Deleted whether or not the Java setter throws, so repeated sets do not pile up
                // local references.
                JNIEnv.DeleteLocalRef(valueRef);
            }
        }

        unsafe T GetObjectValue<T>(string encodedMember) where T : Java.Lang.Object {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(encodedMember, this, null);
            // Like Copy, TransferLocalRef lets the returned wrapper own the local reference.
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        unsafe void SetObjectValue(string encodedMember, Java.Lang.Object value) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null value is sent as a Java null through HandleOf.
                args[0] = new JniArgumentValue(HandleOf(value));
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(encodedMember, this, args);
            } finally {
                // Keeps the wrapper, and so its handle, valid until the Java setter has returned.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Booleans cross JNI as primitive values, so these two helpers make and free no
        /// references.
        /// </summary>
        unsafe bool GetBooleanValue(string encodedMember) {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(encodedMember, this, null);
        }

        unsafe void SetBooleanValue(string encodedMember, bool value) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(encodedMember, this, args);
        }
    }
}
