/*
 * RecyclerView cell for loading rows that wraps a LoadingCellViewHolderContent and hands it the
 * props it receives.
 */
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Components.Core;
using Components.Droid.Helpers;
using static Prirotra.Argv;
using Prirotra.Redux;

namespace Components.Droid.Features
{
    public sealed class LoadingCellViewHolder : RecyclerView.ViewHolder, ISetProps<LoadingCellProps>
    {
        public LoadingCellViewHolder(Context context) : base(new LoadingCellViewHolderContent(context))
        {
            // Full width and content height, so the cell spans the list row.
            ItemView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
        }

        public void SetProps(LoadingCellProps props)
        {
            // The cast holds because the constructor always passes a LoadingCellViewHolderContent
            // as the item view.
            NotNull(props);
            ((LoadingCellViewHolderContent)ItemView).SetProps(props);
        }
    }
}
