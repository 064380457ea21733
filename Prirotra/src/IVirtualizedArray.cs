/*
 * Read-only, indexable sequence of known length, covariant in T.
 */
namespace Prirotra
{
    public interface IVirtualizedArray<out T>
    {
        int Length { get; }

        T this[int index] { get; }
    }
}
