/*
 * Resolves layout tag names that start with "components." into view types from this assembly and
 * creates them with their (Context, IAttributeSet) constructor. A name of the form "components."
 * plus a single word is looked up in a table of aliases; any longer name is treated as a full type
 * name and matched ignoring case. Names without the prefix return null so the caller can fall back
 * to other inflation.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Components.Droid.Helpers
{
    public static class ComponentFactory
    {
        private const string NamespaceAlias = "components.";
        private static readonly Regex NamespaceAliasRegex =
            new("^components\\.\\w+$", RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// Built once per process: each exported View subclass, keyed by its AndroidXmlAlias name
        /// or else its class name; if two types end up with the same key, ToImmutableDictionary
        /// throws during type initialization.
        /// </summary>
        private static readonly ImmutableDictionary<string, Type> AliasedExportedTypes =
            typeof(ComponentFactory).Assembly.GetExportedTypes()
                .Where(typeof(View).IsAssignableFrom)
                .ToImmutableDictionary(CreateAlias, t => t);

        private static string CreateAlias(Type t) =>
            t.GetCustomAttribute(typeof(AndroidXmlAlias), false) is AndroidXmlAlias androidXmlAlias
                ? androidXmlAlias.Name
                : t.Name;

        public static View? OnCreate(string name, Context context, IAttributeSet attrs)
        {
            if (!name.StartsWith(NamespaceAlias, StringComparison.Ordinal))
                return null;

            Type? viewType;

            // Example: "components.WalletAddCardItem" matches the pattern and becomes the key
            // "WalletAddCardItem"; a name with a further dot after the prefix fails the pattern
            // and goes to the case-insensitive type lookup.
            if (NamespaceAliasRegex.IsMatch(name))
            {
                // The pattern allows no dot after the prefix, so the prefix occurs only once and
                // this removes just that.
                name = name.Replace(NamespaceAlias, string.Empty);
                viewType = AliasedExportedTypes.GetValueOrDefault(name);
            }
            else
                viewType = typeof(ComponentFactory).Assembly.GetType(name, false, true);

            if (viewType is null)
                throw new InflateException($@"The view named {name} could not be loaded from the assembly {
                    typeof(ComponentFactory).Assembly.GetName().Name}."
                );

            // Throws MissingMethodException if the type has no public (Context, IAttributeSet)
            // constructor; a type found by full name is not checked to be a View, so the cast can
            // throw InvalidCastException.
            return (View?)Activator.CreateInstance(viewType, context, attrs);
        }
    }
}
