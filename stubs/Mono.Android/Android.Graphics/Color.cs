// Stand-in for Mono.Android's Android.Graphics.Color: a packed ARGB colour value.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Android.Graphics
{
    public partial struct Color : IEquatable<Color>
    {
        private readonly int _argb;

        public Color(int color)
        {
            _argb = color;
        }

        public Color(int r, int g, int b, int a)
        {
            _argb = Argb(a, r, g, b);
        }

        public int ToArgb() => _argb;

        public static int Argb(int alpha, int red, int green, int blue) =>
            ((alpha & 0xFF) << 24) | ((red & 0xFF) << 16) | ((green & 0xFF) << 8) | (blue & 0xFF);

        public static int GetAlphaComponent(int color) => (color >> 24) & 0xFF;

        /// <summary>
        /// Android's parseColor also accepts names missing here, such as "grey", "aqua", "lime",
        /// "navy", "purple" and "teal". This stub throws IllegalArgumentException for them.
        /// </summary>
        private static readonly Dictionary<string, int> Named = new(StringComparer.OrdinalIgnoreCase)
        {
            ["black"] = unchecked((int)0xFF000000), ["darkgray"] = unchecked((int)0xFF444444),
            ["gray"] = unchecked((int)0xFF888888), ["lightgray"] = unchecked((int)0xFFCCCCCC),
            ["white"] = unchecked((int)0xFFFFFFFF), ["red"] = unchecked((int)0xFFFF0000),
            ["green"] = unchecked((int)0xFF00FF00), ["blue"] = unchecked((int)0xFF0000FF),
            ["yellow"] = unchecked((int)0xFFFFFF00), ["cyan"] = unchecked((int)0xFF00FFFF),
            ["magenta"] = unchecked((int)0xFFFF00FF), ["transparent"] = 0,
        };

        /// <summary>Parses "#RRGGBB", "#AARRGGBB" or a colour name; anything else throws IllegalArgumentException.</summary>
        public static Color ParseColor(string colorString)
        {
            if (colorString is null)
                throw new Java.Lang.NullPointerException();
            if (colorString.StartsWith('#'))
            {
                var hex = colorString.Substring(1);
                if ((hex.Length == 6 || hex.Length == 8) &&
                    uint.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var v))
                {
                    if (hex.Length == 6)
                        v |= 0xFF000000;
                    return new Color(unchecked((int)v));
                }
            }
            else if (Named.TryGetValue(colorString, out var named))
            {
                return new Color(named);
            }

            throw new Java.Lang.IllegalArgumentException("Unknown color");
        }

        public static Color Transparent => new(0);
        public static Color Black => new(unchecked((int)0xFF000000));
        public static Color White => new(unchecked((int)0xFFFFFFFF));

        public static implicit operator int(Color c) => c._argb;

        public bool Equals(Color other) => other._argb == _argb;

        public override bool Equals(object? obj) => obj is Color c && Equals(c);

        public override int GetHashCode() => _argb;

        public override string ToString() => "#" + unchecked((uint)_argb).ToString("X8", CultureInfo.InvariantCulture);
    }
}
