/*
 * Stacks a title label above a value label in a vertical layout and keeps the layout's
 * ContentDescription as "title, value", so accessibility reads the pair as one item. The
 * description is built at construction and again on each SetText.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using static Prirotra.MobileDesignSystem.Android.Resource;
using static Prirotra.MobileDesignSystem.Android.Resource.Layout;
using static Prirotra.MobileDesignSystem.Android.Resource.Id;

// ReSharper disable once CheckNamespace
namespace Prirotra.MobileDesignSystem.Android.TitledLabel
{
	public class MdsTitledLabel: LinearLayout
	{
		private MdsLabel _titleText;
		private MdsLabel _valueText;
		
		public MdsTitledLabel(Context context) : base(context)
		{
			init(context);
		}

		public MdsTitledLabel(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			init(context);
		}

		private void init(Context context)
		{
			Orientation = global::Android.Widget.Orientation.Vertical;
			// Inflating into this layout attaches the children, so the two labels can then be
			// found by id.
			LayoutInflater.FromContext(context).Inflate(_mds_titled_label, this);

			ImportantForAccessibility = ImportantForAccessibility.Yes;
			
			_valueText = FindViewById<MdsLabel>(titled_value);
			_titleText = FindViewById<MdsLabel>(titled_title);

			UpdateNarrationPhrase();
		}

		public void SetText(string title, string value)
		{
			Argv.NotNullOrEmpty(title, nameof(title));
			Argv.NotNullOrEmpty(value, nameof(value));

			_titleText.Text = title;
			_valueText.Text = value;
			UpdateNarrationPhrase();
		}
		
		private void UpdateNarrationPhrase()
		{
			// For a title of Due and a value of Today this gives "Due, Today"; if both labels are
			// null it gives ", ".
			ContentDescription = _titleText?.Text + ", " + _valueText?.Text;
		}
	}
}
