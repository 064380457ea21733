// Stand-in for Mono.Android's java.lang.CharSequence, java.lang.String and java.lang.StringBuilder:
// text held by a managed string/StringBuilder.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial interface ICharSequence : IJavaObject
    {
        char CharAt(int index);

        int Length();

        ICharSequence SubSequenceFormatted(int start, int end);

        string ToString();
    }

    public sealed partial class String : Object, ICharSequence
    {
        private readonly string _value;

        public String(string? value)
        {
            _value = value ?? string.Empty;
        }

        /// <summary>
        /// A bad index throws .NET's IndexOutOfRangeException here, and SubSequenceFormatted throws
        /// ArgumentOutOfRangeException, instead of Java's StringIndexOutOfBoundsException.
        /// </summary>
        public char CharAt(int index) => _value[index];

        public int Length() => _value.Length;

        public ICharSequence SubSequenceFormatted(int start, int end) => new String(_value.Substring(start, end - start));

        public override string ToString() => _value;

        public override bool Equals(object? obj) => obj is String other && other._value == _value;

        public override int GetHashCode() => _value.GetHashCode();
    }

    public sealed partial class StringBuilder : Object, ICharSequence
    {
        private readonly System.Text.StringBuilder _builder = new();

        public StringBuilder()
        {
        }

        public StringBuilder Append(string? s)
        {
            _builder.Append(s ?? "null");
            return this;
        }

        public char CharAt(int index) => _builder[index];

        public int Length() => _builder.Length;

        public ICharSequence SubSequenceFormatted(int start, int end) => new String(_builder.ToString(start, end - start));

        public override string ToString() => _builder.ToString();
    }
}
