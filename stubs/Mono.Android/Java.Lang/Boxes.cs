// Stand-in for Mono.Android's java.lang.Float, Long, Double and Boolean boxes.
namespace Java.Lang
{
    public sealed partial class Float : Number
    {
        private readonly float _value;

        public Float(float value)
        {
            _value = value;
        }

        public static Float ValueOf(float value) => new(value);

        public override int IntValue() => (int)_value;

        public override float FloatValue() => _value;

        /// <summary>
        /// The value is formatted with .NET rules, so 1f gives "1" here, while Java's
        /// Float.toString gives "1.0".
        /// </summary>
        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);

        public override bool Equals(object? obj) => obj is Float other && other._value.Equals(_value);

        public override int GetHashCode() => _value.GetHashCode();
    }

    public sealed partial class Long : Number
    {
        private readonly long _value;

        public Long(long value)
        {
            _value = value;
        }

        public override int IntValue() => (int)_value;

        public override float FloatValue() => _value;

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);

        public override bool Equals(object? obj) => obj is Long other && other._value == _value;

        public override int GetHashCode() => _value.GetHashCode();
    }

    public sealed partial class Boolean : Object
    {
        private readonly bool _value;

        public Boolean(bool value)
        {
            _value = value;
        }

        public override string ToString() => _value ? "true" : "false";

        public override bool Equals(object? obj) => obj is Boolean other && other._value == _value;

        public override int GetHashCode() => _value.GetHashCode();
    }
}
