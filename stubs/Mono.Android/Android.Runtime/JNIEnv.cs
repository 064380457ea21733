// Stand-in for Mono.Android's Android.Runtime.JNIEnv: the JNI functions the bindings call, answered by the
// in-process JVM model (Java.Interop/InProcessJvm.cs). References are handles in the object table; strings and
// arrays are Java-side objects there; method calls dispatch to C# overrides of Java callable wrappers or throw
// Java.Lang.UnsupportedOperationException for Java code that is not here.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        private static readonly IntPtr Env = Java.Lang.PeerTable.NewHandle();

        /// <summary>The JNIEnv* handed to native methods.</summary>
        public static IntPtr Handle => Env;

        // Classes and objects

        public static IntPtr FindClass(string classname) => InProcessJvm.ClassForName(classname).Handle;

        public static IntPtr AllocObject(IntPtr jclass) => InProcessJvm.AllocObject(InProcessJvm.ClassFromHandle(jclass));

        public static IntPtr GetObjectClass(IntPtr jobject) => InProcessJvm.NewRef(InProcessJvm.ClassOf(jobject).Handle);

        /// <summary>As in JNI, null is an instance of every class.</summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
            => obj == IntPtr.Zero || InProcessJvm.ClassOf(obj).IsAssignableTo(InProcessJvm.ClassFromHandle(clazz));

        public static string? GetClassNameFromInstance(IntPtr jobject)
            => jobject == IntPtr.Zero ? null : InProcessJvm.ClassOf(jobject).Name.Replace('/', '.');

        // References

        public static IntPtr NewGlobalRef(IntPtr jobject) => InProcessJvm.NewRef(jobject);

        /// <summary>
        /// In this stub, global and local references share one table and one release call. In JNI
        /// they are separate kinds, and a local reference is also freed when its native method
        /// returns.
        /// </summary>
        public static void DeleteGlobalRef(IntPtr jobject) => InProcessJvm.DeleteRef(jobject);

        public static void DeleteLocalRef(IntPtr jobject) => InProcessJvm.DeleteRef(jobject);

        public static IntPtr ToLocalJniHandle(IJavaObject? value)
            => value == null ? IntPtr.Zero : InProcessJvm.NewRef(value.Handle);

        // Strings

        public static IntPtr NewString(string? text)
            => text == null ? IntPtr.Zero : InProcessJvm.NewInstance(InProcessJvm.ClassForName("java/lang/String"), text);

        public static string? GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            var text = InProcessJvm.StringOf(value);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                InProcessJvm.DeleteRef(value);
            return text;
        }

        // Members

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => InProcessJvm.NewMemberId(kls, name, signature);

        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => InProcessJvm.NewMemberId(jclass, name, sig);

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
        {
            var field = InProcessJvm.Member(jfieldID);
            return InProcessJvm.GetStaticObjectField(InProcessJvm.ClassFromHandle(jclass), field.Name, field.Signature);
        }

        private static unsafe object? CallMethod(IntPtr jobject, IntPtr jmethod, void* parms)
        {
            // JNI leaves a call on a null object undefined, but this stub throws
            // ArgumentException.
            if (jobject == IntPtr.Zero)
                throw new ArgumentException("JNI call on a null jobject", nameof(jobject));
            var method = InProcessJvm.Member(jmethod);
            return InProcessJvm.CallVirtual(jobject, method.Name, method.Signature, InProcessJvm.ReadArguments(method.Signature, parms));
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => (IntPtr)CallMethod(jobject, jmethod, null)!;

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr)CallMethod(jobject, jmethod, parms)!;

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return CallObjectMethod(jobject, jmethod, p);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => CallMethod(jobject, jmethod, null);

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => CallMethod(jobject, jmethod, parms);

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                CallVoidMethod(jobject, jmethod, p);
        }

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => (bool)CallMethod(jobject, jmethod, null)!;

        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) => (double)CallMethod(jobject, jmethod, null)!;
    }
}
