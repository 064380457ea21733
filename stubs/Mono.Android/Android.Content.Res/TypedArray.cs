// Stand-in for Mono.Android's Android.Content.Res.TypedArray: the values found for an array of attribute ids (from the
// XML attributes, the styles and the theme), converted on demand. Enum/flag names declared in attrs.xml read as
// their numbers; references ("@dimen/x", "?attr/y") are followed.
using System;
using System.Globalization;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.Content.Res
{
    public partial class TypedArray : Java.Lang.Object
    {
        private readonly Resources _resources;
        private readonly Resources.Theme? _theme;
        private readonly int[] _attrs;
        private readonly string?[] _raw;
        private bool _recycled;

        internal TypedArray(Resources resources, Resources.Theme? theme, int[] attrs, string?[] raw)
        {
            _resources = resources;
            _theme = theme;
            _attrs = attrs;
            _raw = raw;
        }

        public bool HasValue(int index) => Resolve(index).Text != null || Resolve(index).ResourceId != 0;

        public string? GetString(int index) => Resolve(index).Text;

        public string? GetText(int index) => GetString(index);

        public int GetInt(int index, int defValue)
        {
            var text = Resolve(index).Text;
            if (text == null)
                return defValue;
            var names = ResourceTable.AttributeValues(_attrs[index]);
            if (names != null && !ResourceTable.TryParseInt(text, out _))
            {
                var value = 0;
                foreach (var part in text.Split('|'))
                {
                    if (!names.TryGetValue(part.Trim(), out var v))
                        throw new Java.Lang.UnsupportedOperationException($"{Describe(index)}: '{part.Trim()}' is not one of the attribute's values");
                    value |= v;
                }

                return value;
            }

            if (ResourceTable.TryParseInt(text, out var i))
                return i;
            if (text is "true" or "false")
                return text == "true" ? 1 : 0;
            throw new Java.Lang.UnsupportedOperationException($"{Describe(index)}: can't convert '{text}' to an integer");
        }

        public bool GetBoolean(int index, bool defValue)
        {
            var text = Resolve(index).Text;
            if (text == null)
                return defValue;
            if (bool.TryParse(text, out var b))
                return b;
            return ResourceTable.TryParseInt(text, out var i) ? i != 0 : defValue;
        }

        public float GetFloat(int index, float defValue)
        {
            var text = Resolve(index).Text;
            // Text that does not parse as a float gives defValue in this stub, whereas Android's
            // TypedArray.getFloat throws for a value it can't convert.
            return text != null && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : defValue;
        }

        public float GetDimension(int index, float defValue)
        {
            var text = Resolve(index).Text;
            if (text == null)
                return defValue;
            return _resources.ToDimension(text)
                   ?? throw new Java.Lang.UnsupportedOperationException($"{Describe(index)}: can't convert '{text}' to a dimension");
        }

        public int GetDimensionPixelSize(int index, int defValue)
        {
            var text = Resolve(index).Text;
            return text == null ? defValue : Resources.ToPixelSize(GetDimension(index, 0));
        }

        /// <summary>A layout size: match_parent (-1), wrap_content (-2) or pixels.</summary>
        public int GetLayoutDimension(int index, int defValue)
        {
            var text = Resolve(index).Text;
            if (text == null)
                return defValue;
            return text switch
            {
                "match_parent" or "fill_parent" => -1,
                "wrap_content" => -2,
                _ => ResourceTable.TryParseInt(text, out var i) ? i : GetDimensionPixelSize(index, defValue),
            };
        }

        public ColorStateList? GetColorStateList(int index)
        {
            var resolved = Resolve(index);
            if (resolved.IsFile && resolved.Type == "color")
                return _resources.LoadColorStateList(resolved.ResourceId, _theme);
            if (resolved.Text == null)
                return null;
            return ResourceTable.TryParseColor(resolved.Text, out var argb)
                ? ColorStateList.ValueOf(new Color(argb))
                : throw new Java.Lang.UnsupportedOperationException($"{Describe(index)}: can't convert '{resolved.Text}' to a colour");
        }

        public Drawable? GetDrawable(int index)
        {
            var resolved = Resolve(index);
            if (resolved.ResourceId != 0 && resolved.Type != null)
                return _resources.LoadDrawable(resolved.ResourceId, _theme);
            if (resolved.Text != null && ResourceTable.TryParseColor(resolved.Text, out var argb))
                return new ColorDrawable(new Color(argb)) { SourceResourceId = resolved.ResourceId };
            return null;
        }

        public int GetResourceId(int index, int defValue)
        {
            var raw = Raw(index);
            if (raw == null)
                return defValue;
            var id = Resolve(index).ResourceId;
            return id != 0 ? id : defValue;
        }

        public void Recycle()
        {
            if (_recycled)
                throw new Java.Lang.RuntimeException(ToString() + " recycled twice!");
            _recycled = true;
        }

        private string? Raw(int index)
        {
            if (_recycled)
                throw new Java.Lang.RuntimeException("Cannot make calls to a recycled instance!");
            return _raw[index];
        }

        private ResourceTable.Resolved Resolve(int index) => ResourceTable.Resolve(Raw(index), _theme);

        private string Describe(int index)
        {
            var entry = ResourceTable.Find(_attrs[index]);
            return entry == null ? $"attribute #0x{_attrs[index]:x}" : $"attribute {(entry.Framework ? "android:" : string.Empty)}{entry.Name}";
        }
    }
}
