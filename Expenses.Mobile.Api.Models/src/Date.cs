/*
 * Wraps a DateTime as a calendar date, and compares, equates and hashes purely through its _value
 * field. Text goes in and out only as yyyy-MM-dd in the invariant culture. ToString writes that
 * form, while the JSON converter and the string type converter both read it through Parse, so a
 * written value reads back to an equal Date. The default struct holds DateTime.MinValue, which
 * IsInitialized treats as unset.
 */
namespace Expenses.Mobile.Api.Models
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using JetBrains.Annotations;
    using Newtonsoft.Json;

    [JsonConverter(typeof(Date.DateJsonConverter))]
    [TypeConverter(typeof(Date.DateStringConverter))]
    public readonly struct Date : IEquatable<Date>, IComparable<Date>, IComparable
    {
        private readonly DateTime _value;

        public static bool operator >(Date left, Date right) => left._value > right._value;

        public static bool operator >=(Date left, Date right) => left._value >= right._value;

        public static bool operator <(Date left, Date right) => left._value < right._value;

        public static bool operator <=(Date left, Date right) => left._value <= right._value;

        public static bool operator ==(Date left, Date right) => left._value == right._value;

        public static bool operator !=(Date left, Date right) => left._value != right._value;

        [MustUseReturnValue]
        public int CompareTo(Date other) => _value.CompareTo(other._value);

        [MustUseReturnValue]
        public int CompareTo(object otherObj)
        {
            if (otherObj == null)
            {
                // A null sorts before any Date, following the usual IComparable convention.
                return 1;
            }

            if (otherObj is Date other)
            {
                return _value.CompareTo(other._value);
            }

            // Any other object, a boxed DateTime included, is rejected rather than converted.
            throw new ArgumentException(
                paramName: nameof(otherObj),
                message: "Object was not a ‘" + typeof(Date).FullName + "’ instance.");
        }

        [MustUseReturnValue]
        public bool Equals(Date other) => _value == other._value;

        [MustUseReturnValue]
        public override bool Equals(object otherObj) =>
            otherObj is Date other && _value == other._value;

        private Date(DateTime value) => _value = value;

        public int Day => _value.Day;

        public DayOfWeek DayOfWeek => _value.DayOfWeek;

        public int Month => _value.Month;

        public int Year => _value.Year;

        /// <summary>
        /// This compares against default, so new Date(1, 1, 1) also reports false, because it
        /// equals the default value.
        /// </summary>
        public bool IsInitialized => this != default;

        /// <summary>
        /// DateTime checks the parts, so new Date(2023, 2, 29) throws ArgumentOutOfRangeException.
        /// </summary>
        public Date(int year, int month, int day)
            : this(new DateTime(year, month, day))
        {
        }

        [MustUseReturnValue]
        public static Date Parse(string encoded)
        {
            // The invariant culture keeps the Gregorian calendar whatever the device's culture
            // (th-TH would read 2024 as a Buddhist year); any other format, or null, throws.
            return new Date(DateTime.ParseExact(encoded, "yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        [MustUseReturnValue]
        public static Date FromDateComponentOf(DateTime dateTime) =>
            new Date(DateTime.SpecifyKind(dateTime.Date, DateTimeKind.Unspecified));

        [MustUseReturnValue]
        public Date AddDays(int days) => new Date(_value.AddDays(days));

        /// <summary>
        /// DateTime clamps the day to the month's end, so 2024-01-31 plus one month gives
        /// 2024-02-29.
        /// </summary>
        [MustUseReturnValue]
        public Date AddMonths(int months) => new Date(_value.AddMonths(months));

        [MustUseReturnValue]
        public override int GetHashCode() => _value.GetHashCode();

        [MustUseReturnValue]
        public DateTime ToDateTime() => _value;

        [MustUseReturnValue]
        public override string ToString() => _value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

        /// <summary>
        /// Lets Newtonsoft.Json read and write Date as a yyyy-MM-dd string. It is attached through
        /// the JsonConverter attribute on the struct.
        /// </summary>
        private sealed class DateJsonConverter : JsonConverter<Date>
        {
            [MustUseReturnValue]
            public override Date ReadJson(
                [NotNull] JsonReader reader,
                [NotNull] Type objectType,
                Date existingValue,
                bool hasExistingValue,
                [NotNull] JsonSerializer serializer)
            {
                if (objectType != typeof(Date) && objectType != typeof(Date?))
                {
                    throw new InvalidOperationException(
                        "This converter can only be used to deserialize the ‘" +
                        typeof(Date).FullName + "’ struct.");
                }

                // A non-string token, such as the number 20240101, throws here before Parse is
                // reached. A string in another format throws inside Parse.
                if (!(reader.Value is string encoded))
                {
                    throw new JsonSerializationException(
                        string.Format(
                            "Unexpected token parsing date. Expected String, got {0}.",
                            reader.TokenType));
                }

                return Parse(encoded);
            }

            public override void WriteJson(
                [NotNull] JsonWriter writer,
                Date value,
                [NotNull] JsonSerializer serializer)
            {
                writer.WriteValue(value.ToString());
            }
        }

        /// <summary>
        /// Serves TypeDescriptor-based conversion from strings, and defers any other source type to
        /// the base converter.
        /// </summary>
        private sealed class DateStringConverter : TypeConverter
        {
            [MustUseReturnValue]
            public override bool CanConvertFrom(
                [NotNull] ITypeDescriptorContext context,
                [NotNull] Type sourceType)
            {
                if (sourceType == typeof(string))
                {
                    return true;
                }

                return base.CanConvertFrom(context, sourceType);
            }

            [MustUseReturnValue]
            public override object ConvertFrom(
                [NotNull] ITypeDescriptorContext context,
                [NotNull] CultureInfo culture,
                object value)
            {
                if (value is string encoded)
                {
                    return Parse(encoded);
                }

                // The base TypeConverter throws NotSupportedException for a value it cannot
                // convert.
                return base.ConvertFrom(context, culture, value);
            }
        }
    }
}
