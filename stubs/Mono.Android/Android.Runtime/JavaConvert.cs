// Stand-in for Mono.Android's JavaConvert: converts a managed value to a Java object reference and back, for the
// elements of JavaList, JavaDictionary and arrays (strings become java.lang.String, peers pass their handle,
// primitives are boxed as java.lang.Integer and the like).
using System;
using Java.Interop;

namespace Android.Runtime
{
    internal static class JavaConvert
    {
        private static string? BoxClass(Type type)
        {
            if (type == typeof(bool)) return "java/lang/Boolean";
            if (type == typeof(int)) return "java/lang/Integer";
            if (type == typeof(long)) return "java/lang/Long";
            if (type == typeof(float)) return "java/lang/Float";
            if (type == typeof(double)) return "java/lang/Double";
            if (type == typeof(short)) return "java/lang/Short";
            if (type == typeof(sbyte) || type == typeof(byte)) return "java/lang/Byte";
            if (type == typeof(char)) return "java/lang/Character";
            return null;
        }

        /// <summary>A new local reference for a managed value.</summary>
        public static IntPtr ToLocalJniHandle(object? value)
        {
            switch (value)
            {
                case null:
                    return IntPtr.Zero;
                case string text:
                    return JNIEnv.NewString(text);
                case IJavaObject peer:
                    return InProcessJvm.NewRef(peer.Handle);
            }
            var box = BoxClass(value.GetType())
                ?? throw new NotSupportedException($"Don't know how to convert type '{value.GetType()}' to a Java object.");
            return InProcessJvm.NewInstance(InProcessJvm.ClassForName(box), value);
        }

        /// <summary>The managed value of a reference, as the given type; the reference is not released.</summary>
        public static object? FromJniHandle(IntPtr handle, Type type)
        {
            if (handle == IntPtr.Zero)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(string))
                return InProcessJvm.StringOf(handle);
            if (type.IsPrimitive)
            {
                var value = InProcessJvm.Get(handle).Value ?? (Java.Lang.PeerTable.Lookup(handle) as Java.Lang.Number)?.IntValue();
                return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
            }
            return JavaPeers.GetObject(handle, JniHandleOwnership.DoNotTransfer, type == typeof(object) ? typeof(Java.Lang.Object) : type);
        }
    }
}
