// Stand-in for Mono.Android's Android.Icu.Text.DecimalFormatSymbols: a locale's decimal separator, taken from the
// matching .NET culture.
using System.Globalization;
using Java.Util;

namespace Android.Icu.Text
{
    public partial class DecimalFormatSymbols : Java.Lang.Object
    {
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

            // Only the decimal separator is set, from .NET culture data. ICU's class fills in
            // every symbol.
            DecimalSeparator = format.NumberDecimalSeparator[0];
        }

        public static DecimalFormatSymbols? GetInstance(Locale? locale) => new(locale);

        public virtual char DecimalSeparator { get; set; }
    }
}
