namespace Components.Droid.ControlHelpers.RecyclerView
{
	using System;
	using Android.Views;
	using AndroidX.RecyclerView.Widget;
	using Core;
	using Features;
	using Prirotra;
	using Prirotra.Redux;

	/// <summary>
	/// Adapter over a virtualized array of item props, in which a <see cref="LoadingCellProps"/>
	/// entry (the trailing row of a <see cref="Core.Features.CombinedVirtualizedArray{T}"/>) is shown
	/// as a loading cell and every other entry by a row view the subclass creates.
	/// </summary>
	public abstract class VirtualizedDataAdapter<TItemProps, TItemView> : RecyclerView.Adapter
		where TItemView : View, ISetProps<TItemProps>
	{
		private const int ItemViewType = 0;
		private const int LoadingCellViewType = 1;

		/// <summary>
		/// Starts empty, so ItemCount is zero before the first data arrive.
		/// </summary>
		private IVirtualizedArray<object> _data = VirtualizedArray<object>.Empty;

		public override int ItemCount => _data.Length;

		public abstract TItemView CreateItemView(ViewGroup parent);

		public void SetData(IVirtualizedArray<object> data)
		{
			_data = data.NotNull(nameof(data));
		}

		public override int GetItemViewType(int position) => _data[position] is LoadingCellProps ? LoadingCellViewType : ItemViewType;

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			parent.NotNull(nameof(parent));

			return viewType == LoadingCellViewType
				? new LoadingCellViewHolder(parent.Context!)
				: new ItemViewHolder(CreateItemView(parent));
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			switch (holder)
			{
				case LoadingCellViewHolder loadingCellViewHolder:
					loadingCellViewHolder.SetProps((LoadingCellProps)_data[position]);
					break;
				case ItemViewHolder itemViewHolder:
					itemViewHolder.SetProps((TItemProps)_data[position]);
					break;
				default:
					throw new InvalidOperationException(
						$"ViewHolder of type {holder.GetType()} is not supported. Holder must be of type {nameof(ItemViewHolder)} or {nameof(LoadingCellViewHolder)}");
			}
		}

		private sealed class ItemViewHolder : RecyclerView.ViewHolder, ISetProps<TItemProps>
		{
			private readonly TItemView _itemView;

			public ItemViewHolder(TItemView itemView)
				: base(itemView)
			{
				_itemView = itemView;
			}

			public void SetProps(TItemProps newProps) => _itemView.SetProps(newProps);
		}
	}
}
