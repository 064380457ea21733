// Stand-in for the Android resource table (what aapt2 packs into resources.arsc and the runtime reads back): the ids come
// from the assembly _Microsoft.Android.Resource.Designer (loaded by name, read by reflection), the values and files from
// the resource files embedded in it (Resources/<part>/<folder>/<file>). Framework ids come from Android.Resource.
// Values XML is read once: strings, colours, dimensions, integers, booleans, styles (with parents) and the enum/flag
// names of attributes. Test layouts may declare "@+id/..." names the designer doesn't know: they get new ids here.
// Tables are filled once, under a lock; ids declared later go into concurrent maps (tests inflate in parallel).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Util;

namespace Android.Content.Res
{
    internal static class ResourceTable
    {
        /// <summary>The package name of the app the stand-in plays (its resources are the designer's).</summary>
        public const string PackageName = "com.example.expenses";

        public const string DesignerAssemblyName = "_Microsoft.Android.Resource.Designer";
        private const string DesignerClassName = "_Microsoft.Android.Resource.Designer.Resource";

        // Designer kind class -> resource type as written in XML references ("@dimen/x").
        private static readonly Dictionary<string, string> TypeOfKind = new()
        {
            ["Animation"] = "anim", ["Animator"] = "animator", ["Array"] = "array", ["Attribute"] = "attr",
            ["Boolean"] = "bool", ["Color"] = "color", ["Dimension"] = "dimen", ["Drawable"] = "drawable",
            ["Font"] = "font", ["Fraction"] = "fraction", ["Id"] = "id", ["Integer"] = "integer", ["Layout"] = "layout",
            ["Menu"] = "menu", ["Mipmap"] = "mipmap", ["Plurals"] = "plurals", ["Raw"] = "raw", ["String"] = "string",
            ["Style"] = "style", ["Xml"] = "xml",
        };

        private static readonly Dictionary<string, string> TypeOfValueTag = new()
        {
            ["string"] = "string", ["color"] = "color", ["dimen"] = "dimen", ["integer"] = "integer", ["bool"] = "bool",
            ["fraction"] = "fraction", ["style"] = "style", ["attr"] = "attr", ["string-array"] = "array",
            ["integer-array"] = "array", ["array"] = "array", ["plurals"] = "plurals",
        };

        private static readonly object Gate = new();
        private static volatile bool _loaded;
        private static Assembly? _designer;
        private static readonly ConcurrentDictionary<int, Entry> ById = new();
        private static readonly ConcurrentDictionary<(bool Framework, string Type, string Name), int> ByName = new();
        private static readonly Dictionary<(string Type, string Name), XElement> Values = new();
        private static readonly Dictionary<(string Type, string Name), string> Files = new();
        private static readonly Dictionary<string, Dictionary<string, int>> AttrValues = new();
        private static readonly Dictionary<int, Style> Styles = new();
        private static int _nextDynamicId = 0x7f7f0000;

        internal sealed record Entry(int Id, bool Framework, string Type, string Name);

        /// <summary>A style: its items by attribute (framework or app, name) and its parent.</summary>
        internal sealed class Style
        {
            public Style(int id, string name)
            {
                Id = id;
                Name = name;
            }

            public int Id { get; }

            public string Name { get; }

            public Style? Parent { get; set; }

            public Dictionary<(bool Framework, string Name), string> Items { get; } = new();

            public string? Lookup((bool Framework, string Name) attr)
            {
                for (var s = this; s != null; s = s.Parent)
                {
                    if (s.Items.TryGetValue(attr, out var v))
                        return v;
                }

                return null;
            }
        }

        /// <summary>A value once references are followed: its text, the resource it came from, its type.</summary>
        internal sealed record Resolved(string? Text, int ResourceId, string? Type, bool IsFile)
        {
            public static readonly Resolved Null = new(null, 0, null, false);
        }

        private static void EnsureLoaded()
        {
            if (_loaded)
                return;
            lock (Gate)
            {
                if (_loaded)
                    return;
                LoadFramework();
                LoadDesigner();
                _loaded = true;
            }
        }

        private static void LoadFramework()
        {
            foreach (var (id, name) in Resource.Framework.Attributes)
                Add(new Entry(id, true, "attr", name));
            foreach (var (id, name, _) in Resource.Framework.Colors)
                Add(new Entry(id, true, "color", name));
            foreach (var (id, name) in Resource.Framework.Ids)
                Add(new Entry(id, true, "id", name));
        }

        private static void LoadDesigner()
        {
            try
            {
                _designer = Assembly.Load(DesignerAssemblyName);
            }
            catch (FileNotFoundException)
            {
                // A host without the designer (nothing references it) has the framework resources only.
                return;
            }

            var resource = _designer.GetType(DesignerClassName, throwOnError: true)!;
            foreach (var kind in resource.GetNestedTypes())
            {
                foreach (var field in kind.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (field.IsLiteral && field.FieldType == typeof(int) && TypeOfKind.TryGetValue(kind.Name, out var type))
                    {
                        Add(new Entry((int)field.GetRawConstantValue()!, false, type, field.Name));
                    }
                }
            }

            foreach (var logical in _designer.GetManifestResourceNames().Where(n => n.StartsWith("Resources/", StringComparison.Ordinal)).OrderBy(n => n, StringComparer.Ordinal))
            {
                // Resources/<part>/<folder>/<file>
                var segments = logical.Split('/');
                if (segments.Length != 4)
                    continue;
                var folder = segments[2];
                // A qualified folder (values-night, drawable-v21 and the like) only supplies names
                // that no unqualified folder has, whatever the configuration is, while Android
                // picks the variant that best matches the device's configuration.
                var qualified = folder.Contains('-');
                var baseFolder = folder.Split('-')[0];
                var file = segments[3];
                if (baseFolder == "values")
                {
                    var doc = LoadEmbedded(logical);
                    foreach (var element in doc.Root!.Elements())
                        ReadValue(element, qualified);
                }
                else
                {
                    var key = (baseFolder, Identifier(file.Split('.')[0]));
                    if (!qualified || !Files.ContainsKey(key))
                        Files[key] = logical;
                }
            }
        }

        private static void ReadValue(XElement element, bool qualified)
        {
            var tag = element.Name.LocalName;
            var name = (string?)element.Attribute("name");
            if (name == null)
                return;

            if (tag == "declare-styleable")
            {
                foreach (var attr in element.Elements("attr"))
                    ReadValue(attr, qualified);
                return;
            }

            if (tag == "attr")
            {
                var values = element.Elements().Where(e => e.Name.LocalName is "enum" or "flag").ToList();
                if (values.Count > 0)
                {
                    AttrValues[name] = values.ToDictionary(
                        e => (string)e.Attribute("name")!,
                        e => TryParseInt((string)e.Attribute("value")!, out var v) ? v : 0);
                }

                return;
            }

            string? type = tag == "item" ? (string?)element.Attribute("type") : TypeOfValueTag.GetValueOrDefault(tag);
            if (type == null || type == "id")
                return;
            var key = (type, Identifier(name));
            if (!qualified || !Values.ContainsKey(key))
                Values[key] = element;
        }

        private static void Add(Entry entry)
        {
            ById[entry.Id] = entry;
            ByName[(entry.Framework, entry.Type, entry.Name)] = entry.Id;
        }

        public static XDocument LoadEmbedded(string logical)
        {
            using var stream = _designer!.GetManifestResourceStream(logical)
                               ?? throw new Resources.NotFoundException("Resource file " + logical);
            return XDocument.Load(stream, LoadOptions.SetLineInfo);
        }

        // ---- names and ids

        public static Entry? Find(int id)
        {
            EnsureLoaded();
            return ById.GetValueOrDefault(id);
        }

        public static Entry Require(int id)
        {
            return Find(id) ?? throw new Resources.NotFoundException($"Resource ID #0x{id:x}");
        }

        public static int Id(bool framework, string type, string name)
        {
            EnsureLoaded();
            return ByName.GetValueOrDefault((framework, type, Identifier(name)));
        }

        public static int AttributeId(bool framework, string name) => Id(framework, "attr", name);

        /// <summary>An id for "@+id/name" (a new one when the designer has none, as for a layout given in a test).</summary>
        public static int DeclareId(string name)
        {
            EnsureLoaded();
            lock (Gate)
            {
                var key = (false, "id", Identifier(name));
                if (ByName.TryGetValue(key, out var id))
                    return id;
                // Ids made here count up from 0x7f7f0000 for the life of the process; on Android
                // every @+id name gets its id when the app is built.
                id = _nextDynamicId++;
                Add(new Entry(id, false, "id", Identifier(name)));
                return id;
            }
        }

        private static readonly Regex ReferencePattern = new(
            @"^(?<kind>[@?])(?<plus>\+)?\*?((?<pkg>[A-Za-z0-9_.]+):)?((?<type>[a-z-]+)/)?(?<name>[A-Za-z0-9_.$-]+)$",
            RegexOptions.Compiled);

        /// <summary>Parses "@type/name", "@android:type/name", "@+id/name", "?attr/name", "?name".</summary>
        public static bool TryParseReference(string raw, out bool themeAttribute, out bool framework, out string type, out string name, out bool declare)
        {
            var m = ReferencePattern.Match(raw.Trim());
            themeAttribute = framework = declare = false;
            type = name = string.Empty;
            if (!m.Success || raw.Trim() == "@null")
                return false;
            themeAttribute = m.Groups["kind"].Value == "?";
            framework = m.Groups["pkg"].Value == "android";
            type = m.Groups["type"].Success ? m.Groups["type"].Value : themeAttribute ? "attr" : string.Empty;
            name = m.Groups["name"].Value;
            declare = m.Groups["plus"].Success;
            return type.Length > 0;
        }

        /// <summary>The id a reference names (0 if none); "@+id/x" declares x.</summary>
        public static int ReferenceId(string raw, out bool themeAttribute)
        {
            if (!TryParseReference(raw, out themeAttribute, out var framework, out var type, out var name, out var declare))
                return 0;
            if (declare && type == "id" && !framework)
                return DeclareId(name);
            return Id(framework, type, name);
        }

        // ---- values

        public static bool HasFile(int id, out string logical)
        {
            var entry = Find(id);
            logical = string.Empty;
            return entry is { Framework: false } && Files.TryGetValue((entry.Type, entry.Name), out logical!);
        }

        public static XDocument LoadFile(int id, string expectedType)
        {
            var entry = Require(id);
            if (entry.Type != expectedType && !(expectedType == "drawable" && entry.Type == "mipmap"))
                throw new Resources.NotFoundException($"Resource ID #0x{id:x} type #{entry.Type} is not valid for {expectedType}");
            if (!HasFile(id, out var logical))
                throw new Resources.NotFoundException($"File for resource ID #0x{id:x} ({entry.Type}/{entry.Name}) not found");
            return LoadEmbedded(logical);
        }

        /// <summary>The names and numbers an attribute accepts (its enum/flag values), if it declares any.</summary>
        public static Dictionary<string, int>? AttributeValues(int attrId)
        {
            var entry = Find(attrId);
            if (entry == null)
                return null;
            return entry.Framework
                ? Resource.Framework.Values.GetValueOrDefault(entry.Name)
                : AttrValues.GetValueOrDefault(entry.Name);
        }

        /// <summary>Follows references ("@color/x", "?attr/y") until a literal or a file-backed resource is reached.</summary>
        public static Resolved Resolve(string? raw, Resources.Theme? theme)
        {
            var resourceId = 0;
            for (var depth = 0; raw != null && depth < 20; depth++)
            {
                raw = raw.Trim();
                if (raw == "@null" || raw == "@empty")
                    return Resolved.Null;
                if (!TryParseReference(raw, out var themeAttr, out var framework, out var type, out var name, out var declare))
                    return new Resolved(Unescape(raw), resourceId, null, false);

                if (themeAttr)
                {
                    var attrId = Id(framework, "attr", name);
                    raw = attrId == 0 ? null : theme?.LookupRaw(attrId);
                    continue;
                }

                var id = declare && type == "id" ? DeclareId(name) : Id(framework, type, name);
                if (id == 0)
                    throw new Resources.NotFoundException($"Resource {raw} not found");
                resourceId = id;

                if (framework && type == "color")
                    return new Resolved(FormatColor(Resource.Framework.Colors.First(c => c.Id == id).Argb), id, type, false);

                // Framework values other than colours are not read: for them the reference text
                // itself comes back as the value, where Android gives the framework's value.
                var element = framework ? null : Values.GetValueOrDefault((type, Identifier(name)));
                if (element != null && type is "string" or "color" or "dimen" or "integer" or "bool" or "fraction")
                {
                    raw = element.Value;
                    if (type == "string")
                        return new Resolved(Unescape(raw), id, type, false);
                    continue;
                }

                return new Resolved(raw, id, type, HasFile(id, out _));
            }

            return Resolved.Null;
        }

        // ---- styles

        public static Style? GetStyle(int id)
        {
            if (id == 0)
                return null;
            lock (Gate)
            {
                if (Styles.TryGetValue(id, out var cached))
                    return cached;
            }

            var entry = Find(id);
            // Framework styles are not read, so a framework style id gives null here; on Android
            // it is a style like any other.
            if (entry == null || entry.Type != "style" || entry.Framework)
                return null;
            var element = Values.GetValueOrDefault(("style", entry.Name));
            if (element == null)
                return null;

            var style = new Style(id, (string)element.Attribute("name")!);
            lock (Gate)
                Styles[id] = style;

            foreach (var item in element.Elements("item"))
            {
                var attr = (string)item.Attribute("name")!;
                var framework = attr.StartsWith("android:", StringComparison.Ordinal);
                style.Items[(framework, framework ? attr.Substring(8) : attr)] = item.Value.Trim();
            }

            // An explicit parent ("@style/X", "X"); without one, "A.B" derives from "A" when the app has it.
            var parent = (string?)element.Attribute("parent");
            int parentId;
            if (parent != null)
            {
                parent = parent.Trim();
                // A parent in the android namespace counts as no parent here, so nothing is
                // inherited from it, whereas on Android the style takes every item its framework
                // parent has that it doesn't set itself.
                parentId = parent.Length == 0 ? 0 :
                    parent.StartsWith("@", StringComparison.Ordinal) ? ReferenceId(parent, out _) :
                    parent.StartsWith("android:", StringComparison.Ordinal) ? 0 : Id(false, "style", parent);
            }
            else
            {
                var dot = style.Name.LastIndexOf('.');
                parentId = dot > 0 ? Id(false, "style", style.Name.Substring(0, dot)) : 0;
            }

            style.Parent = parentId != 0 && parentId != id ? GetStyle(parentId) : null;
            return style;
        }

        // ---- literal parsing

        public static bool TryParseInt(string text, out int value)
        {
            text = text.Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                var ok = uint.TryParse(text.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var u);
                value = unchecked((int)u);
                return ok;
            }

            if (text.StartsWith("#", StringComparison.Ordinal))
                return TryParseColor(text, out value);
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>"#RGB", "#ARGB", "#RRGGBB" or "#AARRGGBB" as an ARGB int.</summary>
        public static bool TryParseColor(string text, out int argb)
        {
            argb = 0;
            text = text.Trim();
            if (!text.StartsWith("#", StringComparison.Ordinal) ||
                !uint.TryParse(text.Substring(1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var v))
                return false;
            switch (text.Length - 1)
            {
                case 3:
                case 4:
                    uint a = text.Length == 4 ? 0xF : (v >> 12) & 0xF, r = (v >> 8) & 0xF, g = (v >> 4) & 0xF, b = v & 0xF;
                    argb = unchecked((int)((a * 17 << 24) | (r * 17 << 16) | (g * 17 << 8) | (b * 17)));
                    return true;
                case 6:
                    argb = unchecked((int)(v | 0xFF000000));
                    return true;
                case 8:
                    argb = unchecked((int)v);
                    return true;
                default:
                    return false;
            }
        }

        private static string FormatColor(int argb) => "#" + unchecked((uint)argb).ToString("X8", CultureInfo.InvariantCulture);

        private static readonly Regex DimensionPattern = new(@"^(-?[0-9]*\.?[0-9]+)\s*(px|dp|dip|sp|pt|in|mm)$", RegexOptions.Compiled);

        /// <summary>"16dp", "14sp", "2px"... in pixels for these metrics.</summary>
        public static bool TryParseDimension(string text, DisplayMetrics metrics, out float pixels)
        {
            var m = DimensionPattern.Match(text.Trim());
            pixels = 0;
            if (!m.Success)
                return false;
            var value = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            var unit = m.Groups[2].Value switch
            {
                "px" => ComplexUnitType.Px,
                "dp" or "dip" => ComplexUnitType.Dip,
                "sp" => ComplexUnitType.Sp,
                "pt" => ComplexUnitType.Pt,
                "in" => ComplexUnitType.In,
                _ => ComplexUnitType.Mm,
            };
            pixels = TypedValue.ApplyDimension(unit, value, metrics);
            return true;
        }

        // String resources: surrounding quotes dropped, \n \t \' \" \\ \@ \? unescaped.
        private static string Unescape(string text)
        {
            if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
                return text.Substring(1, text.Length - 2);
            if (text.IndexOf('\\') < 0)
                return text;
            var sb = new System.Text.StringBuilder(text.Length);
            for (var i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    i++;
                    sb.Append(text[i] switch { 'n' => '\n', 't' => '\t', var c => c });
                }
                else
                {
                    sb.Append(text[i]);
                }
            }

            return sb.ToString();
        }

        // The designer's spelling of a resource name: '.' and '-' become '_'.
        public static string Identifier(string name) =>
            new(name.Select(c => char.IsLetterOrDigit(c) || c == '_' ? c : '_').ToArray());
    }
}
