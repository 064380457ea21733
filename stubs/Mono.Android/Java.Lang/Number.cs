// Stand-in for Mono.Android's java.lang.Number and java.lang.Integer.
namespace Java.Lang
{
    public abstract partial class Number : Object
    {
        /// <summary>
        /// Only IntValue and FloatValue exist here. Mono.Android's Number also has LongValue and
        /// DoubleValue.
        /// </summary>
        public abstract int IntValue();

        public abstract float FloatValue();
    }

    public sealed partial class Integer : Number
    {
        private readonly int _value;

        public Integer(int value)
        {
            _value = value;
        }

        public static Integer ValueOf(int value) => new(value);

        public override int IntValue() => _value;

        public override float FloatValue() => _value;

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);

        public override bool Equals(object? obj) => obj is Integer other && other._value == _value;

        public override int GetHashCode() => _value;
    }
}
