// Stand-in for Mono.Android's Android.Util.IAttributeSet: the attributes of one element of a layout XML, as the
// inflater hands them to a view's (Context, IAttributeSet) constructor. XmlAttributeSet (stand-in only) is the one
// implementation: it keeps each attribute's namespace, name and raw value ("@string/x", "16dp", "gone", ...).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Util
{
    public partial interface IAttributeSet
    {
        int AttributeCount { get; }

        string? GetAttributeName(int index);

        string? GetAttributeValue(int index);

        string? GetAttributeValue(string? namespaceURI, string? name);

        string? GetAttributeNamespace(int index);

        int GetAttributeResourceValue(string? namespaceURI, string? attribute, int defaultValue);

        bool GetAttributeBooleanValue(string? namespaceURI, string? attribute, bool defaultValue);

        int StyleAttribute { get; }
    }

    /// <summary>
    /// Stand-in only: the attributes of one XML element. Names without a namespace (style, layout, class) and
    /// app attributes (any namespace other than Android's) are looked up by local name.
    /// </summary>
    public sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        public const string AndroidNamespace = "http://schemas.android.com/apk/res/android";

        private readonly List<(string Namespace, string Name, string Value)> _attributes;

        public XmlAttributeSet(XElement element, string? source = null)
        {
            Element = element;
            _attributes = element.Attributes()
                .Where(a => !a.IsNamespaceDeclaration)
                .Select(a => (a.Name.NamespaceName, a.Name.LocalName, a.Value))
                .ToList();
            var line = ((IXmlLineInfo)element).HasLineInfo() ? ((IXmlLineInfo)element).LineNumber : 0;
            PositionDescription = $"{source ?? "XML"} line #{line} <{element.Name.LocalName}>";
        }

        /// <summary>The element the attributes come from.</summary>
        public XElement Element { get; }

        public int AttributeCount => _attributes.Count;

        public string? PositionDescription { get; }

        public string? GetAttributeName(int index) => _attributes[index].Name;

        public string? GetAttributeValue(int index) => _attributes[index].Value;

        public string? GetAttributeNamespace(int index) => _attributes[index].Namespace;

        public string? GetAttributeValue(string? namespaceURI, string? name)
        {
            foreach (var (ns, n, value) in _attributes)
            {
                if (n != name)
                    continue;
                if (string.IsNullOrEmpty(namespaceURI) ? ns.Length == 0 : Matches(namespaceURI!, ns))
                    return value;
            }

            return null;
        }

        /// <summary>The raw value of the attribute with this id (a framework one in Android's namespace).</summary>
        internal string? ValueOf(bool framework, string name)
        {
            foreach (var (ns, n, value) in _attributes)
            {
                if (n == name && (ns == AndroidNamespace) == framework && (framework || ns.Length > 0))
                    return value;
            }

            return null;
        }

        public int GetAttributeResourceValue(string? namespaceURI, string? attribute, int defaultValue)
        {
            var value = GetAttributeValue(namespaceURI, attribute);
            return value != null && value.StartsWith("@", StringComparison.Ordinal)
                ? ResourceTable.ReferenceId(value, out _) is var id && id != 0 ? id : defaultValue
                : defaultValue;
        }

        public bool GetAttributeBooleanValue(string? namespaceURI, string? attribute, bool defaultValue)
        {
            var value = GetAttributeValue(namespaceURI, attribute);
            return value != null && bool.TryParse(value, out var b) ? b : defaultValue;
        }

        public string? IdAttribute => GetAttributeValue(AndroidNamespace, "id");

        public int StyleAttribute =>
            GetAttributeValue(null, "style") is { } style ? ResourceTable.ReferenceId(style, out _) : 0;

        // "res-auto" and "res/<package>" both name the app's own attributes.
        private static bool Matches(string wanted, string actual) =>
            wanted == actual || (wanted != AndroidNamespace && actual != AndroidNamespace && actual.Length > 0 &&
                                 wanted.StartsWith("http://schemas.android.com/apk/res", StringComparison.Ordinal));
    }
}
