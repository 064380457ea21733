// Stand-in for Mono.Android's JNIEnv array functions: a Java array lives in the in-process JVM model as a copy
// of a primitive array, or as references to its elements.
using System;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        private static char? PrimitiveCode(Type type)
        {
            if (type == typeof(bool)) return 'Z';
            if (type == typeof(byte) || type == typeof(sbyte)) return 'B';
            if (type == typeof(char)) return 'C';
            if (type == typeof(short)) return 'S';
            if (type == typeof(int)) return 'I';
            if (type == typeof(long)) return 'J';
            if (type == typeof(float)) return 'F';
            if (type == typeof(double)) return 'D';
            return null;
        }

        private static Array ArrayData(IntPtr array)
            => (InProcessJvm.Get(array).Value as JvmArray)?.Data
               ?? throw new InvalidCastException($"'{InProcessJvm.ClassOf(array).Name}' is not a Java array");

        public static Array? GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type? element_type = null)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            var data = ArrayData(array_ptr);
            Array result;
            if (data is IntPtr[] elements)
            {
                if (element_type == null)
                {
                    var name = InProcessJvm.ClassOf(array_ptr).Name;
                    var elementName = name.StartsWith("[L", StringComparison.Ordinal) ? name.Substring(2, name.Length - 3) : "java/lang/Object";
                    element_type = elementName == "java/lang/String" ? typeof(string) : JavaPeers.FindManagedType(elementName) ?? typeof(Java.Lang.Object);
                }
                result = Array.CreateInstance(element_type, elements.Length);
                for (var i = 0; i < elements.Length; i++)
                    result.SetValue(JavaConvert.FromJniHandle(elements[i], element_type), i);
            }
            else
            {
                result = (Array)data.Clone();
            }
            if (transfer != JniHandleOwnership.DoNotTransfer)
                InProcessJvm.DeleteRef(array_ptr);
            return result;
        }

        public static IntPtr NewArray<T>(T[]? array)
        {
            if (array == null)
                return IntPtr.Zero;
            var code = PrimitiveCode(typeof(T));
            if (code != null)
                return InProcessJvm.NewInstance(InProcessJvm.ClassForName("[" + code), new JvmArray((Array)array.Clone()));
            var elementName = typeof(T) == typeof(string) ? "java/lang/String" : JavaPeers.JavaNameOf(typeof(T));
            var elements = array.Select(item => JavaConvert.ToLocalJniHandle(item)).ToArray();
            return InProcessJvm.NewInstance(InProcessJvm.ClassForName("[L" + elementName + ";"), new JvmArray(elements));
        }

        /// <summary>Copies the Java array's elements back into the managed array.</summary>
        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (dest == null)
                throw new ArgumentNullException(nameof(dest));
            var data = ArrayData(src);
            var count = Math.Min(data.Length, dest.Length);
            if (data is IntPtr[] elements)
            {
                for (var i = 0; i < count; i++)
                    dest[i] = (T)JavaConvert.FromJniHandle(elements[i], typeof(T))!;
            }
            else
            {
                Array.Copy(data, dest, count);
            }
        }
    }
}
