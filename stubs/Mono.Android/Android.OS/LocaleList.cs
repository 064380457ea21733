// Stand-in for Mono.Android's Android.OS.LocaleList: the user's preferred locales, first the one in use.
using System;
using Java.Util;

namespace Android.OS
{
    public sealed partial class LocaleList : Java.Lang.Object
    {
        private readonly Locale[] _locales;

        public LocaleList(params Locale[] list)
        {
            _locales = (Locale[])(list ?? Array.Empty<Locale>()).Clone();
        }

        /// <summary>The stand-in device's list: Java's default locale (from the current culture).</summary>
        public static LocaleList Default => new(Locale.Default);

        public Locale? Get(int index) => index >= 0 && index < _locales.Length ? _locales[index] : null;

        public override string ToString() => "[" + string.Join(",", (object[])_locales) + "]";
    }
}
