// Stand-in for Mono.Android's Android.Text.TextUtils and the InputTypes flags (values as on Android).
using System;

namespace Android.Text
{
    public partial class TextUtils : Java.Lang.Object
    {
        public sealed partial class TruncateAt : Java.Lang.Object
        {
            private readonly string _name;

            private TruncateAt(string name)
            {
                _name = name;
            }

            public static TruncateAt? Start { get; } = new("START");
            public static TruncateAt? Middle { get; } = new("MIDDLE");
            public static TruncateAt? End { get; } = new("END");
            public static TruncateAt? Marquee { get; } = new("MARQUEE");

            public override string ToString() => _name;
        }
    }

    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        MaskClass = 15,
        MaskVariation = 4080,
        TextVariationPassword = 128,
        TextVariationWebPassword = 224,
        NumberVariationPassword = 16,
        TextFlagMultiLine = 131072,
        NumberFlagSigned = 4096,
        NumberFlagDecimal = 8192,
    }
}
