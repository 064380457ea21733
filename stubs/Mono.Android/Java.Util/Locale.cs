// Stand-in for Mono.Android's java.util.Locale: a language and a country code.
using System.Globalization;

namespace Java.Util
{
    public partial class Locale : Java.Lang.Object
    {
        public Locale(string language) : this(language, string.Empty)
        {
        }

        public Locale(string language, string country)
        {
            Language = (language ?? string.Empty).ToLowerInvariant();
            Country = (country ?? string.Empty).ToUpperInvariant();
        }

        public string? Language { get; }

        public string? Country { get; }

        public static Locale Default { get; set; } = FromCulture(CultureInfo.CurrentCulture);

        /// <summary>
        /// An empty Language gives an empty tag here, while Java's toLanguageTag gives "und".
        /// </summary>
        public string ToLanguageTag() => string.IsNullOrEmpty(Country) ? Language! : Language + "-" + Country;

        public override string ToString() => string.IsNullOrEmpty(Country) ? Language! : Language + "_" + Country;

        public override bool Equals(object? obj) => obj is Locale l && l.Language == Language && l.Country == Country;

        public override int GetHashCode() => (Language + "_" + Country).GetHashCode();

        private static Locale FromCulture(CultureInfo culture)
        {
            var name = culture.Name;
            if (string.IsNullOrEmpty(name))
                return new Locale("en", "US");
            var parts = name.Split('-');
            return new Locale(parts[0], parts.Length > 1 ? parts[parts.Length - 1] : string.Empty);
        }
    }
}
