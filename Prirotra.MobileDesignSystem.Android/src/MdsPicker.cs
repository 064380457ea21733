/*
 * Makes a text-input layout act as a picker: the inner edit text takes no typing or touches, and
 * taps or the Enter and Space keys run PickerAction. The layout intercepts every touch and
 * registers itself as its own click listener. OnClick therefore focuses the inner field, which
 * raises a focus accessibility event, and then runs the action. A chevron end icon is dimmed while
 * the picker is disabled. An accessibility delegate builds a spoken description from the hint,
 * text and error.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Views.Accessibility;
using Android.Widget;
using AndroidX.Core.View;
using Prirotra.MobileDesignSystem.Android.DisposableExtensions;
using Google.Android.Material.TextField;
using static Android.Views.View;
using static Prirotra.MobileDesignSystem.Android.Resource;
using static Prirotra.MobileDesignSystem.Android.Resource.Attribute;
using static Prirotra.MobileDesignSystem.Android.Resource.Drawable;
using static Prirotra.MobileDesignSystem.Android.Resource.Id;
using static Prirotra.MobileDesignSystem.Android.Resource.Dimension;
using AndroidXView = AndroidX.Core.View;

// ReSharper disable once CheckNamespace
namespace Prirotra.MobileDesignSystem.Android
{
	public class MdsPicker : TextInputLayout, IOnClickListener
	{
		/// <summary>
		/// Alpha values for the end icon: fully opaque when enabled and half opacity when disabled.
		/// </summary>
		private const float EndIconEnableAlpha = 1.0f;
		private const float EndIconDisabledAlpha = 0.5f;
		
		/// <summary>
		/// Created in Init, read by Text and by the accessibility delegate, and set to null by
		/// Dispose.
		/// </summary>
		protected MdsPickerEditText EditText;
		private AndroidXView.AccessibilityDelegateCompat _accessibilityDelegate;
		private View _endIconView;

		/// <summary>
		/// attrs is null, so the look comes from the _mds_input_field_style theme attribute alone.
		/// </summary>
		public MdsPicker(Context context) 
			: base(Argv.NotNull(context, nameof(context)), null, Resource.Attribute._mds_input_field_style)
		{
			Init();
		}
		
		public MdsPicker(Context context, IAttributeSet attrs) 
			: base(Argv.NotNull(context, nameof(context)), attrs, Resource.Attribute._mds_input_field_style)
		{
			Init();
		}

		public Action PickerAction { get; set; }

		public string Text
		{
			get => EditText.Text;
			set => EditText.Text = value;
		}

		public string A11yActivatePhrase { get; set; }

		/// <summary>
		/// The end icon alpha is reapplied on every change so that the icon follows the enabled
		/// state.
		/// </summary>
		public override bool Enabled
		{
			get => base.Enabled;
			set
			{
				base.Enabled = value;
				UpdateEndIconVisibility();
			}
		}

		/// <summary>
		/// Focus is requested first, so the inner field's focus listener sends ViewFocused before
		/// the action runs.
		/// </summary>
		public void OnClick(View e)
		{
			EditText.RequestFocus();
			PickerAction?.Invoke();
		}

		private void Init()
		{
			this.EditText = new MdsPickerEditText(parentPicker: this, base.Context, KeyboardPickerAction)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent,
					Resources.GetDimensionPixelSize(mds_control_regular))
			};
			
			this.AddView(EditText);

			this.SetOnClickListener(this);
			
			// The layout itself is not focusable, so focus goes to the inner field, which then
			// receives the keys.
			this.Focusable = false;
			this.Clickable = true;

			this.EndIconMode = EndIconCustom;
			this.SetEndIconDrawable(_mds_picker_chevron_down);
			// The end icon view is looked up only after the custom mode and drawable are set;
			// UpdateEndIconVisibility skips the alpha change if the view is not found.
			this._endIconView = this.FindViewById<View>(text_input_end_icon);
			this.UpdateEndIconVisibility();

			this.ImportantForAccessibility = ImportantForAccessibility.Yes;

			this._accessibilityDelegate = new MdsPickerAccessibilityDelegate();
			AndroidXView.ViewCompat.SetAccessibilityDelegate(this, this._accessibilityDelegate);
		}

		private void UpdateEndIconVisibility()
		{
			if (this._endIconView != null)
			{
				this._endIconView.Alpha = Enabled ? EndIconEnableAlpha : EndIconDisabledAlpha;
			}
		}

		/// <summary>
		/// Returning true keeps every touch away from the children, so a tap reaches this layout
		/// and fires its click listener.
		/// </summary>
		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			return true;
		}

		/// <summary>
		/// The inner field calls this for Enter and Space; it does not request focus, because the
		/// field already has focus when it receives the keys.
		/// </summary>
		private void KeyboardPickerAction()
		{
			PickerAction?.Invoke();
		}

		/// <summary>
		/// The click listener and accessibility delegate are detached before being disposed;
		/// SafeDispose sets each field to null, so a repeated Dispose skips them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.SetOnClickListener(null);
				this.SafeDispose(ref this.EditText);
				AndroidXView.ViewCompat.SetAccessibilityDelegate(this, null);
				this.SafeDispose(ref this._accessibilityDelegate);
				this.SafeDispose(ref this._endIconView);
			}

			base.Dispose(disposing);
		}
		
		protected sealed class MdsPickerEditText : TextInputEditText, IOnFocusChangeListener
		{
			private readonly Action _keyboardPickerAction;
			private readonly MdsPicker _parentPicker;

			public MdsPickerEditText(MdsPicker parentPicker, Context context, Action keyboardPickerAction) : base(context)
			{
				this._parentPicker = Argv.NotNull(parentPicker, nameof(parentPicker));
				this._keyboardPickerAction = Argv.NotNull(keyboardPickerAction, nameof(keyboardPickerAction));

				// This hides the field and its children from accessibility, so only the parent
				// layout and its description are announced.
				this.ImportantForAccessibility = ImportantForAccessibility.NoHideDescendants;
				this.OnFocusChangeListener = this;

				// With no input type, the field accepts no typed text.
				this.InputType = global::Android.Text.InputTypes.Null;
			}
			
			public void OnFocusChange(View e, bool hasFocus)
			{
				if (hasFocus)
				{
					_parentPicker.SendAccessibilityEvent(EventTypes.ViewFocused);
				}
			}

			/// <summary>
			/// Enter and Space are consumed and run the picker action; Tab goes to the base handler
			/// so that focus can move on; every other key returns false without base handling.
			/// </summary>
			public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
			{
				if (keyCode is Keycode.Enter or Keycode.Space)
				{
					this._keyboardPickerAction();
					return true;
				}

				return keyCode == Keycode.Tab &&
					   base.OnKeyDown(keyCode, e);
			}

			/// <summary>
			/// The field ignores touches and leaves them to the parent's click handling.
			/// </summary>
			public override bool OnTouchEvent(MotionEvent e)
			{
				return false;
			}
			
			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					this.OnFocusChangeListener = null;
				}

				base.Dispose(disposing);
			}
		}
		
		/// <summary>
		/// For a hint of Country, text of France and error of Required, the description is
		/// "Country, France, Required"; without an error it ends after the text. A non-blank
		/// A11yActivatePhrase adds a click action that carries that phrase as its label.
		/// </summary>
		private class MdsPickerAccessibilityDelegate : AndroidXView.AccessibilityDelegateCompat
		{
			public override void OnInitializeAccessibilityNodeInfo(
				View host, AndroidX.Core.View.Accessibility.AccessibilityNodeInfoCompat info)
			{
				Argv.NotNull(host, nameof(host));
				Argv.NotNull(info, nameof(info));
				
				base.OnInitializeAccessibilityNodeInfo(host, info);

				if (host is not MdsPicker pickerLayout)
				{
					return;
				}
				
				var a11yActivatePhrase = pickerLayout.A11yActivatePhrase;
				if (!string.IsNullOrWhiteSpace(a11yActivatePhrase))
				{
					var clickAction = new AndroidX.Core.View.Accessibility.AccessibilityNodeInfoCompat.AccessibilityActionCompat(
						AccessibilityNodeInfo.ActionClick, a11yActivatePhrase);
					
					info.AddAction(clickAction);
				}
				var contentText = $"{pickerLayout.Hint}, {pickerLayout.EditText.Text}";
				
				if (!string.IsNullOrEmpty(pickerLayout.Error))
				{
					contentText += $", {pickerLayout.Error}";
				}
				
				info.ContentDescription = contentText;
			}
		}
	}
}
