// Stand-in for Mono.Android's Android.Icu.Text.DecimalFormatSymbols: a locale's number symbols, taken from the
// matching .NET culture.
using System.Globalization;
using Java.Util;

namespace Android.Icu.Text
{
    public partial class DecimalFormatSymbols : Java.Lang.Object
    {
        public DecimalFormatSymbols() : this(Locale.Default)
        {
        }

        public DecimalFormatSymbols(Locale? locale)
        {
            NumberFormatInfo format;
            try
            {
                format = locale == null ? CultureInfo.InvariantCulture.NumberFormat : new CultureInfo(locale.ToLanguageTag()).NumberFormat;
            }
            catch (CultureNotFoundException)
            {
                format = CultureInfo.InvariantCulture.NumberFormat;
            }

            DecimalSeparator = format.NumberDecimalSeparator[0];
            GroupingSeparator = format.NumberGroupSeparator.Length > 0 ? format.NumberGroupSeparator[0] : ',';
            MinusSign = format.NegativeSign.Length > 0 ? format.NegativeSign[0] : '-';
        }

        public static DecimalFormatSymbols? GetInstance(Locale? locale) => new(locale);

        public static DecimalFormatSymbols? Instance => new();

        public virtual char DecimalSeparator { get; set; }

        public virtual char GroupingSeparator { get; set; }

        public virtual char MinusSign { get; set; }
    }
}
