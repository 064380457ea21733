namespace Components.Droid.ControlHelpers.RecyclerView
{
	using Android.Content;
	using Android.Util;
	using Android.Views;
	using AndroidX.RecyclerView.Widget;
	using Core.Features;
	using Helpers;
	using Prirotra;
	using Prirotra.Redux;

	/// <summary>
	/// Vertical list showing the rows of its props' virtualized array, followed by a loading row
	/// when the props carry a loading cell. Subclasses choose the row view and the decoration; the
	/// rows come from the props themselves, so no subclass has to hand them over.
	/// </summary>
	public abstract class BasicList<TProps, TItemProps, TItemView> : RecyclerView, ISetProps<TProps>
		where TProps : class, IVirtualizedListProps<TItemProps>
		where TItemView : View, ISetProps<TItemProps>
	{
		private VirtualizedDataAdapter<TItemProps, TItemView> _adapter = default!;
		private ItemDecoration? _decoration;
		private SetPropsHelper<TProps> _propsHelper = default!;

		protected BasicList(Context context)
			: base(context)
		{
			Initialize();
		}

		protected BasicList(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			Initialize();
		}

		/// <summary>
		/// When false the decoration is built from the first props only and kept; when true it is
		/// replaced on every props change, for decorations that read the props.
		/// </summary>
		protected virtual bool CreateNewDecorationOnPropsChange => false;

		/// <summary>
		/// Called once, from the constructor, so it must not rely on subclass fields.
		/// </summary>
		public abstract VirtualizedDataAdapter<TItemProps, TItemView> CreateAdapter();

		protected abstract ItemDecoration CreateDecoration(TProps props);

		public void SetProps(TProps newProps)
		{
			newProps.NotNull(nameof(newProps));
			this.EnsureNotDisposed();

			_propsHelper.SetProps(newProps);
		}

		private void Initialize()
		{
			_propsHelper = new SetPropsHelper<TProps>(SetPropsImpl);
			SetLayoutManager(new LinearLayoutManager(Context));
			SetAdapter(_adapter = CreateAdapter());
		}

		private void SetPropsImpl(TProps newProps)
		{
			if (_decoration == null || CreateNewDecorationOnPropsChange)
			{
				if (_decoration != null)
				{
					RemoveItemDecoration(_decoration);
				}

				AddItemDecoration(_decoration = CreateDecoration(newProps));
			}

			_adapter.SetData(new CombinedVirtualizedArray<TItemProps>(newProps.Data, newProps.LoadingCell));
			// The whole array is swapped without tracking which rows changed, so every row is
			// rebound.
			_adapter.NotifyDataSetChanged();
		}
	}
}
