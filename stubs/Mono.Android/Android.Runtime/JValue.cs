// Stand-in for Mono.Android's Android.Runtime.JValue: one JNI argument (a jvalue), as the Invokers pass them.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    /// <summary>
    /// Mono.Android's JValue also has sbyte, char, short and double constructors, which this stub
    /// lacks.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JValue
    {
        [FieldOffset(0)] private readonly bool z;
        [FieldOffset(0)] private readonly int i;
        [FieldOffset(0)] private readonly long j;
        [FieldOffset(0)] private readonly float f;
        [FieldOffset(0)] private readonly IntPtr l;

        public JValue(bool value) { this = default; z = value; }

        public JValue(int value) { this = default; i = value; }

        public JValue(long value) { this = default; j = value; }

        public JValue(float value) { this = default; f = value; }

        public JValue(IntPtr value) { this = default; l = value; }

        public JValue(IJavaObject? value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
    }
}
