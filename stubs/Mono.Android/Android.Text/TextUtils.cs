// Stand-in for Mono.Android's Android.Text.TextUtils and the InputTypes flags (values as on Android).
using System;
using Java.Lang;

namespace Android.Text
{
    public partial class TextUtils : Java.Lang.Object
    {
        public static bool IsEmpty(ICharSequence? str) => str == null || str.Length() == 0;

        public static bool IsEmpty(string? str) => string.IsNullOrEmpty(str);

        public static string Join(string delimiter, System.Collections.IEnumerable tokens)
        {
            var parts = new System.Collections.Generic.List<string>();
            foreach (var t in tokens)
                parts.Add(t?.ToString() ?? "null");
            return string.Join(delimiter, parts);
        }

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
        ClassPhone = 3,
        ClassDatetime = 4,
        MaskClass = 15,
        MaskVariation = 4080,
        MaskFlags = 16773120,
        TextVariationNormal = 0,
        TextVariationUri = 16,
        TextVariationEmailAddress = 32,
        TextVariationEmailSubject = 48,
        TextVariationShortMessage = 64,
        TextVariationLongMessage = 80,
        TextVariationPersonName = 96,
        TextVariationPostalAddress = 112,
        TextVariationPassword = 128,
        TextVariationVisiblePassword = 144,
        TextVariationWebEditText = 160,
        TextVariationFilter = 176,
        TextVariationPhonetic = 192,
        TextVariationWebEmailAddress = 208,
        TextVariationWebPassword = 224,
        NumberVariationNormal = 0,
        NumberVariationPassword = 16,
        DatetimeVariationNormal = 0,
        DatetimeVariationDate = 16,
        DatetimeVariationTime = 32,
        TextFlagCapCharacters = 4096,
        TextFlagCapWords = 8192,
        TextFlagCapSentences = 16384,
        TextFlagAutoCorrect = 32768,
        TextFlagAutoComplete = 65536,
        TextFlagMultiLine = 131072,
        TextFlagImeMultiLine = 262144,
        TextFlagNoSuggestions = 524288,
        NumberFlagSigned = 4096,
        NumberFlagDecimal = 8192,
    }
}
