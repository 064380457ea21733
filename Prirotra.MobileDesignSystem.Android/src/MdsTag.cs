namespace Prirotra.MobileDesignSystem.Android;

using System;
using System.Runtime.CompilerServices;
using AndroidX.AppCompat.Widget;
using Preserve = global::Android.Runtime.PreserveAttribute;

/// <summary>
/// Represents the tag component of the design system. This component is a label
/// that allows our users to know if an item is on a certain stage.
/// 
/// When specifying colors for se/hover/focus states, start with fill and modify. Learn more at
/// <see href="http://developer.android.com/guide/topics/resources/color-list-resource.html#StateSettings"/>
/// To ensure colors don't cause tags to lose contrast, test the colors with the following colorSequence:
/// Resting (default) state - pressed state - focus state - selected state.
/// </summary>
[Preserve(AllMembers = true)]
public class MdsTag : AppCompatTextView
{
	/// <summary>
	/// Default style attribute passed to both constructors.
	/// </summary>
	private static readonly int DefaultAttributeResource = Resource.Attribute._mds_tag_style;

	private MdsTagColor _color;

	public MdsTag(global::Android.Content.Context context)
		: base(context, null, DefaultAttributeResource)
	{
	}

	/// <summary>
	/// Only the XML constructor applies tagColor; the code constructor keeps the style's colours
	/// until Color is set.
	/// </summary>
	public MdsTag(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
		: base(context, attrs, DefaultAttributeResource)
	{
		this.InitAttrs(attrs);
	}

	/// <summary>
	/// Gets or sets the color of the text contained inside and the background of the tag.
	/// By default it will have the <see cref="MdsTagColor.Orange" /> color.
	/// <exception cref="ArgumentOutOfRangeException">
	/// When value is not defined in the <see cref="MdsTagColor" /> enum.
	/// </exception>
	/// </summary>
	public MdsTagColor Color
	{
		get => this._color;
		set
		{
			// Undefined enum values are rejected here so SetTagColor's fallback arm is not reached
			// through this setter.
			Argv.IsDefined(value, nameof(Color));

			this._color = value;
			this.SetTagColor();
		}
	}

	private void InitAttrs(global::Android.Util.IAttributeSet attrs)
	{
		using var typedArray = this.Context.ObtainStyledAttributes(attrs, Resource.Styleable.MdsTag);
		// A missing tagColor reads as 0, which is Orange.
		this.Color = (MdsTagColor)typedArray.GetInt(Resource.Styleable.MdsTag_tagColor, 0);
		typedArray.Recycle();
	}

	private void SetTagColor()
	{
		// Each colour maps to a text colour state list and a background drawable; a new enum
		// member needs an arm here or it throws.
		var (textColor, backgroundDrawable) = this._color switch
		{
			MdsTagColor.Orange => (Resource.Color._mds_tag_text_orange, Resource.Drawable._mds_tag_background_orange),
			MdsTagColor.Green => (Resource.Color._mds_tag_text_green, Resource.Drawable._mds_tag_background_green),
			MdsTagColor.Red => (Resource.Color._mds_tag_text_red, Resource.Drawable._mds_tag_background_red),
			_ => throw new SwitchExpressionException($"{nameof(MdsTag)} `color` was not supplied")
		};

		this.SetTextColor(AndroidX.Core.Content.ContextCompat.GetColorStateList(this.Context, textColor));
		this.SetBackgroundResource(backgroundDrawable);
	}
}
