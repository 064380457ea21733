/*
 * Joins phrase parts with ", " into one narration string.
 */
using System.Linq;

namespace Common.Core.Helpers;

public static class NarrationHelper
{
    private const string NarrationSeparator = ", ";

    public static string CreateCombinedPhrase(params string[] items)
    {
        Prirotra.Argv.NotNull(items, nameof(items));
        // Null and empty items are dropped, so ("a", null, "", "b") gives "a, b"; a null array
        // throws ArgumentNullException.
        return string.Join(NarrationSeparator, items.Where(x => !string.IsNullOrEmpty(x)));
    }
}
