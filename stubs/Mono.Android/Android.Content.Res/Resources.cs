// Stand-in for Mono.Android's Android.Content.Res.Resources, Resources.Theme and Resources.NotFoundException: values,
// colours, dimensions, drawables and styled attributes read from the parts' resource files (see ResourceTable).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        public Resources(DisplayMetrics? metrics, Configuration? config)
        {
            DisplayMetrics = metrics ?? new DisplayMetrics();
            Configuration = config ?? new Configuration(DisplayMetrics);
        }

        public virtual DisplayMetrics? DisplayMetrics { get; }

        public virtual Configuration? Configuration { get; }

        private DisplayMetrics Metrics => DisplayMetrics ?? new DisplayMetrics();

        public Theme NewTheme() => new(this);

        public virtual Color GetColor(int id, Theme? theme)
        {
            var resolved = ResolveId(id, theme);
            if (resolved.Text != null && ResourceTable.TryParseColor(resolved.Text, out var argb))
                return new Color(argb);
            if (resolved.IsFile && resolved.Type == "color")
                return new Color(LoadColorStateList(resolved.ResourceId, theme).DefaultColor);
            throw NotFound(id, "Color");
        }

        public virtual ColorStateList GetColorStateList(int id, Theme? theme)
        {
            var resolved = ResolveId(id, theme);
            if (resolved.IsFile && resolved.Type == "color")
                return LoadColorStateList(resolved.ResourceId, theme);
            if (resolved.Text != null && ResourceTable.TryParseColor(resolved.Text, out var argb))
                return ColorStateList.ValueOf(new Color(argb));
            throw NotFound(id, "Color state list");
        }

        public virtual float GetDimension(int id)
        {
            var resolved = ResolveId(id, null);
            if (resolved.Text != null && ResourceTable.TryParseDimension(resolved.Text, Metrics, out var px))
                return px;
            throw NotFound(id, "Dimension");
        }

        /// <summary>Rounded to whole pixels; a non-zero size is at least one pixel.</summary>
        public virtual int GetDimensionPixelSize(int id) => ToPixelSize(GetDimension(id));

        public virtual int GetInteger(int id)
        {
            var resolved = ResolveId(id, null);
            if (resolved.Text != null && ResourceTable.TryParseInt(resolved.Text, out var value))
                return value;
            throw NotFound(id, "Integer");
        }

        public virtual string GetString(int id)
        {
            var entry = ResourceTable.Require(id);
            if (entry.Type != "string")
                throw NotFound(id, "String");
            return ResolveId(id, null).Text ?? throw NotFound(id, "String");
        }

        public virtual string GetText(int id) => GetString(id);

        public virtual Drawable? GetDrawable(int id, Theme? theme) => LoadDrawable(id, theme);

        public virtual int GetIdentifier(string? name, string? defType, string? defPackage)
        {
            if (string.IsNullOrEmpty(name))
                return 0;
            // "package:type/name", "type/name" or "name" with defType/defPackage.
            var package = defPackage;
            var type = defType;
            var colon = name!.IndexOf(':');
            if (colon >= 0)
            {
                package = name.Substring(0, colon);
                name = name.Substring(colon + 1);
            }

            var slash = name.IndexOf('/');
            if (slash >= 0)
            {
                type = name.Substring(0, slash);
                name = name.Substring(slash + 1);
            }

            // Any package but android is looked up in the app's own table here, so a package name
            // that is not the app's still finds the app's resource, where Android returns 0.
            return type == null ? 0 : ResourceTable.Id(package == "android", type, name);
        }

        public virtual string GetResourceEntryName(int resid) => ResourceTable.Require(resid).Name;

        /// <summary>Stand-in only: the XML of a layout/xml/animator/drawable/color resource file.</summary>
        public XDocument GetXmlDocument(int id) => ResourceTable.LoadFile(id, ResourceTable.Require(id).Type);

        // ---- what TypedArray and Theme share

        internal ResourceTable.Resolved ResolveId(int id, Theme? theme)
        {
            var entry = ResourceTable.Require(id);
            return ResourceTable.Resolve($"@{(entry.Framework ? "android:" : string.Empty)}{entry.Type}/{entry.Name}", theme);
        }

        internal float? ToDimension(string? text) =>
            text != null && ResourceTable.TryParseDimension(text, Metrics, out var px) ? px : null;

        internal static int ToPixelSize(float value)
        {
            var rounded = (int)(value + (value >= 0 ? 0.5f : -0.5f));
            if (rounded != 0 || value == 0)
                return rounded;
            return value > 0 ? 1 : -1;
        }

        internal ColorStateList LoadColorStateList(int id, Theme? theme)
        {
            var root = ResourceTable.LoadFile(id, "color").Root!;
            var states = new List<int[]>();
            var colors = new List<int>();
            foreach (var item in root.Elements().Where(e => e.Name.LocalName == "item"))
            {
                var attrs = new XmlAttributeSet(item);
                var colorText = attrs.ValueOf(true, "color")
                                ?? throw new Java.Lang.IllegalArgumentException($"color/{ResourceTable.Require(id).Name}: <item> needs android:color");
                var resolved = ResourceTable.Resolve(colorText, theme);
                int argb;
                if (resolved.IsFile && resolved.Type == "color")
                    argb = LoadColorStateList(resolved.ResourceId, theme).DefaultColor;
                else if (resolved.Text == null || !ResourceTable.TryParseColor(resolved.Text, out argb))
                    throw new Java.Lang.IllegalArgumentException($"color/{ResourceTable.Require(id).Name}: not a colour: {colorText}");

                if (attrs.ValueOf(true, "alpha") is { } alphaText &&
                    float.TryParse(ResourceTable.Resolve(alphaText, theme).Text, NumberStyles.Float, CultureInfo.InvariantCulture, out var alpha))
                {
                    argb = (argb & 0x00FFFFFF) | ((int)Math.Round(Color.GetAlphaComponent(argb) * alpha) << 24);
                }

                var spec = new List<int>();
                foreach (var attr in item.Attributes().Where(a => a.Name.NamespaceName == XmlAttributeSet.AndroidNamespace &&
                                                                  a.Name.LocalName.StartsWith("state_", StringComparison.Ordinal)))
                {
                    var stateId = ResourceTable.AttributeId(true, attr.Name.LocalName);
                    if (stateId != 0)
                        spec.Add(attr.Value.Trim() == "false" ? -stateId : stateId);
                }

                states.Add(spec.ToArray());
                colors.Add(argb);
            }

            return new ColorStateList(states.ToArray(), colors.ToArray());
        }

        internal Drawable? LoadDrawable(int id, Theme? theme)
        {
            var resolved = ResolveId(id, theme);
            Drawable? drawable;
            if (resolved.Type == "color" || (resolved.Type == null && resolved.Text != null))
            {
                if (resolved.IsFile)
                    drawable = new ColorDrawable(new Color(LoadColorStateList(resolved.ResourceId, theme).DefaultColor));
                else if (resolved.Text != null && ResourceTable.TryParseColor(resolved.Text, out var argb))
                    drawable = new ColorDrawable(new Color(argb));
                else
                    throw NotFound(id, "Drawable");
            }
            else if (resolved.IsFile && resolved.Type is "drawable" or "mipmap")
            {
                HasDrawableFile(resolved.ResourceId, out var logical);
                // An image file (png, webp...) gives an empty BitmapDrawable without being
                // decoded; Android decodes the image into a bitmap.
                drawable = logical.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)
                    ? DrawableFromXml(ResourceTable.LoadEmbedded(logical).Root!, theme)
                    : new BitmapDrawable();
            }
            else
            {
                throw NotFound(id, "Drawable");
            }

            drawable.SourceResourceId = resolved.ResourceId != 0 ? resolved.ResourceId : id;
            return drawable;
        }

        private static void HasDrawableFile(int id, out string logical) => ResourceTable.HasFile(id, out logical);

        // The drawable XML roots the stand-in knows; anything else (vector, bitmap, inset...) becomes a plain drawable.
        private Drawable DrawableFromXml(XElement root, Theme? theme)
        {
            Drawable? Child(XElement item)
            {
                var attrs = new XmlAttributeSet(item);
                if (attrs.ValueOf(true, "drawable") is { } reference)
                {
                    var childId = ResourceTable.ReferenceId(reference, out _);
                    return childId != 0 ? LoadDrawable(childId, theme) : null;
                }

                var inner = item.Elements().FirstOrDefault();
                return inner != null ? DrawableFromXml(inner, theme) : null;
            }

            switch (root.Name.LocalName)
            {
                case "shape":
                {
                    // Only the solid colour is read from a shape; Android also reads its corners,
                    // stroke, gradient, size and padding.
                    var shape = new GradientDrawable();
                    var solid = root.Elements().FirstOrDefault(e => e.Name.LocalName == "solid");
                    if (solid != null && new XmlAttributeSet(solid).ValueOf(true, "color") is { } color &&
                        ResourceTable.Resolve(color, theme).Text is { } text && ResourceTable.TryParseColor(text, out var argb))
                        shape.SetColor(argb);
                    return shape;
                }
                case "selector":
                {
                    var list = new StateListDrawable();
                    foreach (var item in root.Elements().Where(e => e.Name.LocalName == "item"))
                    {
                        var spec = item.Attributes()
                            .Where(a => a.Name.NamespaceName == XmlAttributeSet.AndroidNamespace && a.Name.LocalName.StartsWith("state_", StringComparison.Ordinal))
                            .Select(a => (a.Value.Trim() == "false" ? -1 : 1) * ResourceTable.AttributeId(true, a.Name.LocalName))
                            .Where(s => s != 0)
                            .ToArray();
                        if (Child(item) is { } child)
                            list.AddState(spec, child);
                    }

                    return list;
                }
                case "layer-list":
                    return new LayerDrawable(root.Elements().Where(e => e.Name.LocalName == "item").Select(Child).ToArray());
                case "ripple":
                {
                    var colorText = new XmlAttributeSet(root).ValueOf(true, "color");
                    var colorValue = colorText == null ? null : ResourceTable.Resolve(colorText, theme);
                    var ripple = colorValue is { IsFile: true }
                        ? LoadColorStateList(colorValue.ResourceId, theme)
                        : ColorStateList.ValueOf(new Color(colorValue?.Text != null && ResourceTable.TryParseColor(colorValue.Text, out var c) ? c : 0));
                    var items = root.Elements().Where(e => e.Name.LocalName == "item").ToList();
                    var mask = items.FirstOrDefault(i => new XmlAttributeSet(i).ValueOf(true, "id") == "@android:id/mask");
                    var content = items.FirstOrDefault(i => i != mask);
                    return new RippleDrawable(ripple, content != null ? Child(content) : null, mask != null ? Child(mask) : null);
                }
                case "vector":
                    // An empty VectorDrawable: the paths and size in the file are not read, unlike
                    // on Android, which reads them.
                    return new VectorDrawable();
                default:
                    // Android inflates each of these roots as its own drawable class instead.
                    return new BitmapDrawable();
            }
        }

        private static NotFoundException NotFound(int id, string what)
        {
            var entry = ResourceTable.Find(id);
            return new NotFoundException(entry == null
                ? $"{what} resource ID #0x{id:x}"
                : $"{what} resource ID #0x{id:x} ({entry.Type}/{entry.Name}) has no usable value");
        }

        public partial class NotFoundException : AndroidRuntimeException
        {
            public NotFoundException(string? name) : base(name)
            {
            }
        }

        /// <summary>
        /// A theme: the styles applied to it, later ones winning. Theme attributes ("?attr/x") and the last step of
        /// styled-attribute lookup read from it.
        /// </summary>
        public sealed partial class Theme : Java.Lang.Object
        {
            private readonly List<ResourceTable.Style> _styles = new();

            internal Theme(Resources resources)
            {
                Resources = resources;
            }

            public Resources Resources { get; }

            public void ApplyStyle(int resId, bool force)
            {
                // A framework style id throws NotFoundException here, because framework styles are
                // not read; Android applies it like an app style.
                var style = ResourceTable.GetStyle(resId)
                            ?? throw new NotFoundException($"Style resource ID #0x{resId:x}");
                if (force)
                {
                    _styles.Add(style);
                }
                else
                {
                    // Without force the style only fills attributes the theme doesn't have yet.
                    _styles.Insert(0, style);
                }
            }

            public void SetTo(Theme other)
            {
                _styles.Clear();
                _styles.AddRange(other._styles);
            }

            internal string? LookupRaw(int attrId)
            {
                var entry = ResourceTable.Find(attrId);
                if (entry == null)
                    return null;
                var key = (entry.Framework, entry.Name);
                for (var i = _styles.Count - 1; i >= 0; i--)
                {
                    if (_styles[i].Lookup(key) is { } value)
                        return value;
                }

                return null;
            }

            public TypedArray ObtainStyledAttributes(int[] attrs) => Obtain(Resources, this, null, attrs, null, null);

            public TypedArray ObtainStyledAttributes(int resid, int[] attrs) =>
                Obtain(Resources, this, null, attrs, ResourceTable.GetStyle(resid), null);

            public TypedArray ObtainStyledAttributes(IAttributeSet? set, int[] attrs, int defStyleAttr, int defStyleRes)
            {
                // The default style comes from the theme attribute when the theme has it, else from defStyleRes.
                ResourceTable.Style? defStyle = null;
                if (defStyleAttr != 0 && LookupRaw(defStyleAttr) is { } styleRef)
                {
                    var resolved = ResourceTable.Resolve(styleRef, this);
                    defStyle = resolved.Type == "style" ? ResourceTable.GetStyle(resolved.ResourceId) : null;
                }

                defStyle ??= ResourceTable.GetStyle(defStyleRes);
                return Obtain(Resources, this, set, attrs, null, defStyle);
            }

            // XML attribute > the XML's style="@style/..." > the default style > the theme.
            internal static TypedArray Obtain(Resources resources, Theme? theme, IAttributeSet? set, int[] attrs,
                ResourceTable.Style? explicitStyle, ResourceTable.Style? defStyle)
            {
                ArgumentNullException.ThrowIfNull(attrs);
                var xmlStyle = set != null ? ResourceTable.GetStyle(set.StyleAttribute) : null;
                var raws = new string?[attrs.Length];
                for (var i = 0; i < attrs.Length; i++)
                {
                    var entry = ResourceTable.Find(attrs[i]);
                    if (entry == null || entry.Type != "attr")
                        continue;
                    var key = (entry.Framework, entry.Name);
                    raws[i] = FromSet(set, entry.Framework, entry.Name)
                              ?? explicitStyle?.Lookup(key)
                              ?? xmlStyle?.Lookup(key)
                              ?? defStyle?.Lookup(key)
                              ?? theme?.LookupRaw(attrs[i]);
                }

                return new TypedArray(resources, theme, (int[])attrs.Clone(), raws);
            }

            private static string? FromSet(IAttributeSet? set, bool framework, string name)
            {
                if (set is XmlAttributeSet xml)
                    return xml.ValueOf(framework, name);
                if (set == null)
                    return null;
                for (var i = 0; i < set.AttributeCount; i++)
                {
                    var ns = set.GetAttributeNamespace(i) ?? string.Empty;
                    if (set.GetAttributeName(i) == name && (ns == XmlAttributeSet.AndroidNamespace) == framework)
                        return set.GetAttributeValue(i);
                }

                return null;
            }
        }
    }
}
