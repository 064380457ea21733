using Prirotra;

namespace Components.Core.Features
{
    /// <summary>
    /// Props of a list whose rows come from a virtualized array, optionally followed by a loading
    /// row (see <see cref="CombinedVirtualizedArray{T}"/>).
    /// </summary>
    public interface IVirtualizedListProps<out TItem>
    {
        IVirtualizedArray<TItem> Data { get; }

        LoadingCellProps? LoadingCell { get; }
    }
}
