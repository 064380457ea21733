/*
 * Creates this assembly's views from tag names during layout inflation. The static constructor
 * builds a map from each exported View type's name, with "Mds" removed, to the type. OnCreateView
 * returns null for names outside this library so other inflaters can try them. A name of the form
 * "mds.X" is resolved through that map, and any other accepted name is looked up
 * case-insensitively in the assembly. The type found is then built through its (Context,
 * IAttributeSet) constructor.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Prirotra.MobileDesignSystem.Android
{
    public static class MdsControlFactory
    {
        /// <summary>
        /// Replace removes every "Mds" occurrence, so MdsCard is keyed as "Card". Two exported
        /// views that reduce to the same key would make ToImmutableDictionary throw, which fails
        /// type initialization.
        /// </summary>
        static MdsControlFactory()
        {
            // ReSharper disable once PossibleNullReferenceException
            AliasedExportedTypes = typeof(MdsControlFactory)
                                  .Assembly
                                  .GetExportedTypes()
                                  .Where(x => typeof(View).IsAssignableFrom(x))
                                  .ToImmutableDictionary(x => x.Name.Replace("Mds", string.Empty), x => x);
        }

        public static View OnCreateView(string name, Context context, IAttributeSet attrs)
        {
            Argv.NotNull(name, nameof(name));
            Argv.NotNull(context, nameof(context));
            Argv.NotNull(attrs, nameof(attrs));

            // The comparison is ordinal against the lower-cased namespace, so only fully qualified
            // names written in lower case get past this check.
            if (!name.StartsWith(AssemblyNamespace, StringComparison.Ordinal) &&
                !name.StartsWith(NamespaceAlias, StringComparison.Ordinal))
            {
                return null;
            }

            Type controlType;
            // The pattern allows exactly one word segment after "mds.". A name like "mds.a.b"
            // falls through to the assembly lookup instead.
            if (NamespaceAliasRegex.IsMatch(name))
            {
                // For example, "mds.Card" becomes "Card" and maps to MdsCard, while an unknown
                // alias yields null and leads to the exception below.
                name = name.Replace(NamespaceAlias, string.Empty);
                controlType = AliasedExportedTypes.GetValueOrDefault(name);
            }
            else
            {
                controlType = typeof(MdsControlFactory)
                             .Assembly
                             .GetType(name, false, true);
            }

            if (controlType is null)
            {
                throw new InflateException($"The view named {name} could not be loaded from the assembly {typeof(MdsControlFactory).Assembly.GetName().Name}.");
            }

            // The resolved type needs a public (Context, IAttributeSet) constructor, or Activator
            // throws.
            return (View) Activator.CreateInstance(controlType, context, attrs);
        }

        private const string NamespaceAlias = "mds.";
        private static readonly string AssemblyNamespace = typeof(MdsControlFactory).Namespace.ToLowerInvariant();

        private static readonly Regex NamespaceAliasRegex = new Regex(
            pattern: "^mds\\.\\w+$",
            options: RegexOptions.Compiled | RegexOptions.Singleline);

        private static readonly ImmutableDictionary<string, Type> AliasedExportedTypes;
    }
}
