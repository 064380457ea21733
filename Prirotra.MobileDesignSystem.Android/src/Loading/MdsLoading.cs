/*
 * Shows a three-circle loading indicator whose circles fade in and out in a staggered loop, with
 * an inline or full-screen colour scheme. Construction inflates the layout, builds one repeating
 * fade animator per circle, applies the style and then sets Loading from the current visibility.
 * Setting Loading starts or ends the animators. Detaching ends them but keeps the flag, so
 * reattaching starts them again. When the view itself becomes visible, it posts a delayed
 * accessibility announcement.
 */
using System;
using System.Collections.Generic;
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using Prirotra.MobileDesignSystem.Android.DisposableExtensions;
using Java.Lang;
using Exception = System.Exception;
using Object = Java.Lang.Object;
using static Android.Animation.ObjectAnimator;
using static Prirotra.MobileDesignSystem.Android.Resource;
using static Prirotra.MobileDesignSystem.Android.Resource.Id;
using static Prirotra.MobileDesignSystem.Android.Resource.Layout;
using static Prirotra.MobileDesignSystem.Android.Resource.Drawable;
using static Prirotra.MobileDesignSystem.Android.Resource.Color;
using static Prirotra.MobileDesignSystem.Android.Resource.Styleable;
using static Prirotra.MobileDesignSystem.Android.Resource.Attribute;

namespace Prirotra.MobileDesignSystem.Android.Loading;

/// <summary>
/// The attribute constructor casts the loadingStyle integer to this enum, so 0 is INLINE and 1 is
/// FULL_SCREEN.
/// </summary>
public enum MdsLoadingStyle
{
	INLINE,
	FULL_SCREEN
}

public class MdsLoading: ConstraintLayout
{
	/// <summary>
	/// This is the duration of one fade and also the base for the delay between circles.
	/// </summary>
	private long _animationLength;
	/// <summary>
	/// There is one animator per circle, in the same order as _circles; OnAttachedToWindow checks
	/// only the first one to tell whether they are running.
	/// </summary>
	private List<Animator> _animations;
	private View[] _circles;
	private bool _loading;
	private MdsLoadingStyle _style;
	
	/// <summary>
	/// The style keeps the field default, INLINE, and the animation length comes from the resource.
	/// </summary>
	public MdsLoading(Context context) : base(context)
	{
		Argv.NotNull(context, nameof(context));

		_animationLength = Resources.GetInteger(Resource.Integer._mds_loading_animation_length);
		Init();
	}
	
	/// <summary>
	/// If the animationLength attribute is missing or not positive, the resource length is used; a
	/// missing loadingStyle gives 0, INLINE.
	/// </summary>
	public MdsLoading(Context context, IAttributeSet attrs) : base(context, attrs)
	{
		Argv.NotNull(context, nameof(context));
		Argv.NotNull(attrs, nameof(attrs));

		using var typedArray = Context.ObtainStyledAttributes(attrs, Resource.Styleable.MdsLoading);
		var style = (MdsLoadingStyle)typedArray.GetInt(MdsLoading_loadingStyle, 0);
		var animationLength = typedArray.GetInt(MdsLoading_animationLength, Resources.GetInteger(Resource.Integer._mds_loading_animation_length));
		
		_style = style;
		_animationLength = Resources.GetInteger(Resource.Integer._mds_loading_animation_length);
		
		if (animationLength > 0)
		{
			_animationLength = animationLength;
		}

		Init();
	}
	
	
	public MdsLoadingStyle Style
	{
		get => _style;
		set
		{
			if (_style == value) return;
			
			_style = value;
			UpdateStyle();
		}
	}
	
	public string AccessibilityText { get; set; }
	
	public bool Loading
	{
		get => _loading;
		set
		{
			if (_loading == value) return;
			
			_loading = value;
			UpdateLoading(_loading);
		}
	}
	
	private void Init()
	{
		LayoutInflater.FromContext(Context).Inflate(_mds_loading, this, true);
		AddCircles();
		UpdateStyle();
		
		// _loading starts false, so an invisible view stays idle, while a visible one starts the
		// animators here.
		Loading = Visibility == ViewStates.Visible;
	}
	
	private void UpdateStyle()
	{
		// This guard covers calls made before AddCircles has filled the array.
		if (_circles == null || _circles.Length == 0) return;

		var isInlineStyle = _style == MdsLoadingStyle.INLINE;
		var backgroundColor = isInlineStyle ? _mds_loading_inline_bg_color : _mds_loading_full_screen_background_color;
		// Inline circles take the theme's mds_color, and full-screen circles take a fixed colour
		// resource.
		var inlineColor = Context.ObtainStyledAttributes(new int[]{ Resource.Attribute.mds_color })
																 .GetColorStateList(default(int));
		var circleColor = isInlineStyle ? inlineColor : Context.GetColorStateList(_mds_loading_full_screen_color);

		SetBackgroundResource(backgroundColor);

		foreach (var circle in _circles)
		{
			circle.BackgroundTintList = circleColor;
		}
	}
	
	private void UpdateLoading(bool loading)
	{
		if (loading)
		{
			foreach (var animation in _animations)
			{
				animation.Start();
			}
			return;
		}
		
		// After the animators end, alpha is forced to 0 so that the circles are hidden wherever
		// End left them.
		foreach (var animation in _animations)
		{
			animation.End();
		}
		
		foreach (var circle in _circles)
		{
			circle.ClearAnimation();
			circle.Alpha = 0;
		}
	}
	
	private void AddCircles()
	{
		_circles = new[]
		{
			FindViewById<View>(left_circle),
			FindViewById<View>(center_circle),
			FindViewById<View>(right_circle)
		};
		
		_animations = new List<Animator>();
		
		for (var i = 0; i < _circles.Length; i++)
		{
			var circle = _circles[i];
			var animation = FadeAnimation(circle, true);
			// This spreads the start times over one fade length: with a length of 600 and three
			// circles the delays are 0, 300 and 600.
			animation.StartDelay = (_animationLength / (_circles.Length - 1)) * i;
			_animations.Add(animation);
		}
	}
	
	private Animator FadeAnimation(View view, bool fadeIn)
	{
		var from = fadeIn ? 0.0f : 1.0f;
		var to = fadeIn ? 1.0f : 0.0f;

		// No property name is given, so the Update handler writes each animated value to the
		// view's Alpha.
		var animation = OfFloat(view, string.Empty, from, to);
		animation.Update += (_, args) => view.Alpha = (float)args.Animation.AnimatedValue!;
		
		animation.SetDuration(_animationLength);
		// Reverse mode with this repeat count makes each circle pulse 0 to 1 to 0 until
		// UpdateLoading ends it.
		animation.RepeatCount = 999999999;
		animation.RepeatMode = ValueAnimatorRepeatMode.Reverse;
		
		return animation;
	}

	protected override void OnAttachedToWindow()
	{
		base.OnAttachedToWindow();
		// _loading stays true through a detach, so reattaching restarts the animators unless the
		// first one is already running.
		if (_loading && !_animations[0].IsStarted) UpdateLoading(true);
	}

	protected override void OnDetachedFromWindow()
	{
		// The animators are ended without clearing _loading, so the loading state survives a
		// detach.
		if (_loading) UpdateLoading(false);
		base.OnDetachedFromWindow();
	}

	protected override void OnVisibilityChanged(View changedView, ViewStates visibility)
	{
		base.OnVisibilityChanged(changedView, visibility);
		
		// A parent's visibility change or a change to anything other than Visible is ignored.
		if (this != changedView || visibility != ViewStates.Visible)
		{
			return;
		}

		// Handler is null while the view is detached, so nothing is posted then; the view may be
		// disposed during the one-second delay, which is why IsDisposed is checked before
		// announcing.
		Handler?.PostDelayed(() =>
		{
			if (!this.IsDisposed())
			{
				AnnounceForAccessibility(AccessibilityText);
			}
		}, 1000);
	}
}
