using System.Collections.Immutable;
namespace Common.Core.Helpers;

public static class TupleListExtension
{
    /// <summary>
    /// Index of a list containing one or more tuple<T> which matches a target.
    /// Items can be null.
    /// </summary>
    /// <param name="source">The immutable array</param>
    /// <param name="target">the object you wish to find in the array</param>
    /// <returns>An int or null</returns>
    public static int? IndexOfValue(this ImmutableArray<(object Value, string Description)> source, object target)
    {
        // A null target always gives null, even when an entry holds a null value.
        if (target == null) return null;
        int? idx = null;
        for (var i = 0; i < source.Length; i++)
        {
            // Object.Equals is used, so a boxed int 3 does not match a boxed long 3. Only the
            // first match counts.
            if (Equals(source[i].Value, target))
            {
                idx = i;
                break;
            }
        }
        // A null result means no match was found; a default (uninitialized) array throws when its
        // length is read.
        return idx;
    }
}
