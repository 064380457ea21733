/*
 * Shows a white bottom bar with a primary button from the inflated layout and a secondary button
 * built in code with a chosen kind and placed in a container. SetPropsImpl shows, hides or updates
 * each button from its props. A tap first raises the matching DidTap event and then runs the
 * action from the current props. The secondary kind defaults to Secondary when the bar is built in
 * code, and to Flat when it is built from XML without that attribute.
 */
using System;
using Android.Content;
using Android.Util;
using AndroidX.Core.Content.Resources;
using Common.Core.Exceptions;
using Common.Core.Helpers;
using Components.Core.Features.Shared.BottomActionBar;
using Components.Droid.Extensions;
using Components.Droid.Helpers;
using Prirotra.MobileDesignSystem.Android;
using ButtonProps = Components.Core.Features.Shared.ButtonProps;
using KeyboardNavigationClusterHelper = Components.Droid.Helpers.KeyboardNavigationClusterHelper;
using Props = Components.Core.Features.Shared.BottomActionBar.BottomActionBarProps.Visible;

namespace Components.Droid.Features.Shared.BottomActionBar
{
    public class BottomActionBarComponent : Component<Props>
    {
        private MdsButton _primaryButton;
        private MdsButton _secondaryButton;
        private Android.Views.ViewGroup _secondaryButtonContainer;

        public BottomActionBarComponent(Context context, MdsButtonKind secondaryButtonKind = MdsButtonKind.Secondary) : base(context)
        {
            InitSecondaryButton(context, secondaryButtonKind);
        }

        public BottomActionBarComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitSecondaryButton(context, GetSecondaryButtonKind(context, attrs));
        }

        protected override int ContentResourceId => Resource.Layout.bottomactionbar_component;
        public event Action DidTapPrimaryButton;
        public event Action DidTapSecondaryButton;

        /// <summary>
        /// Runs after the base constructor has finished, so the content layout must already be
        /// inflated for the container lookup by id to succeed.
        /// </summary>
        private void InitSecondaryButton(Context context, MdsButtonKind kind)
        {
            _secondaryButton = new MdsButton(context, kind);
            _secondaryButton.SetOnClickListener(new ButtonClickHandler(() => DidTapSecondaryButton?.Invoke(), SecondaryButtonAction));
            // Starts Invisible so the button keeps its space but shows nothing until props arrive,
            // just like the primary button.
            _secondaryButton.Visibility = Android.Views.ViewStates.Invisible;
            _secondaryButtonContainer = RequireViewById<Android.Views.ViewGroup>(Resource.Id.secondary_button_container);
            _secondaryButtonContainer.AddView(_secondaryButton);
        }

        private static MdsButtonKind GetSecondaryButtonKind(Context context, IAttributeSet attrs)
        {
            var attributes = context.ObtainStyledAttributes(attrs, Resource.Styleable.BottomActionBarComponent);
            // Falls back to Flat when the attribute is absent; the cast below turns this raw int
            // into a button kind with no range check.
            var kind = attributes.GetInt(Resource.Styleable.BottomActionBarComponent_secondaryButtonKind, (int)MdsButtonKind.Flat);
            // The typed array is recycled once the value has been read, before the cast.
            attributes.Recycle();
            return (MdsButtonKind)kind;
        }

        protected override void OnContentViewInflated()
        {
            var whiteColor = ResourcesCompat.GetColor(Resources, Resource.Color.mds_white, Context.Theme);
            SetBackgroundColor(new Android.Graphics.Color(whiteColor));

            // Padding is the regular size on the left and right and the extra-small size on the
            // top and bottom.
            var regularDalSize = Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_regular);
            var xSmallDalSize = Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_xsmall);
            SetPadding(regularDalSize, xSmallDalSize, regularDalSize, xSmallDalSize);

            // Groups the whole bar as one keyboard navigation cluster where the device supports
            // it.
            KeyboardNavigationClusterHelper.SetKeyboardNavigationClusterOnSupportedDevice(this, true);

            _primaryButton = RequireViewById<MdsButton>(Resource.Id.primary_button);
            _primaryButton.SetOnClickListener(new ButtonClickHandler(() => DidTapPrimaryButton?.Invoke(), PrimaryButtonAction));
            _primaryButton.Visibility = Android.Views.ViewStates.Invisible;
        }

        protected override void SetPropsImpl(Props newProps)
        {
            // Hidden sets the button to Gone, so unlike the initial Invisible state it takes no
            // space. Visible sets the text and enabled state, and any other props type throws
            // UnhandledCaseException.
            void SetButtonProps(ButtonProps.Props buttonProps, MdsButton button)
            {
                switch (buttonProps)
                {
                    case ButtonProps.Hidden _:
                        button.Visibility = Android.Views.ViewStates.Gone;
                        break;
                    case ButtonProps.Visible visibleProps:
                        button.Visibility = Android.Views.ViewStates.Visible;
                        button.Text = visibleProps.Text;
                        button.Enabled = visibleProps.Enabled;
                        break;
                    default:
                        throw new UnhandledCaseException(buttonProps);
                }

                // Asks for a new layout because changes to text or visibility can change the
                // button's size.
                button.RequestLayout();
            }

            SetButtonProps(newProps.PrimaryButton, _primaryButton);
            SetButtonProps(newProps.SecondaryButton, _secondaryButton);
        }

        /// <summary>
        /// Listeners are cleared before disposal, dropping the handlers whose lambdas hold this
        /// component.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _primaryButton, button => button.SetOnClickListener(null));
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _secondaryButton, button => button.SetOnClickListener(null));
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _secondaryButtonContainer);
            }
            base.Dispose(disposing);
        }

        public void RequestAccessibilityFocusOnSecondaryButton()
        {
            _secondaryButton.AccessibilityFocus();
        }

        /// <summary>
        /// Moves accessibility focus onto the secondary button and then clears it on that same
        /// button, so the button ends up without focus.
        /// </summary>
        public void RemoveAccessibilityFocusOnSecondaryButton()
        {
            _secondaryButton.AccessibilityFocus();
            _secondaryButton.PerformAccessibilityAction(Android.Views.Accessibility.Action.ClearAccessibilityFocus, null);
        }

        /// <summary>
        /// Reads the component's props at tap time, so the action matches the latest SetProps; a
        /// hidden button runs nothing.
        /// </summary>
        private void SecondaryButtonAction()
        {
            (Props.SecondaryButton as ButtonProps.Visible)?.Action();
        }

        private void PrimaryButtonAction()
        {
            (Props.PrimaryButton as ButtonProps.Visible)?.Action();
        }

        /// <summary>
        /// Runs the pre-action, which raises the DidTap event, before the props action; either one
        /// may be null.
        /// </summary>
        private class ButtonClickHandler : Java.Lang.Object, Android.Views.View.IOnClickListener
        {
            private readonly Action _action;
            private readonly Action _preAction;

            public ButtonClickHandler(Action preAction, Action action)
            {
                _preAction = preAction;
                _action = action;
            }

            public void OnClick(Android.Views.View view)
            {
                _preAction?.Invoke();
                _action?.Invoke();
            }
        }
    }
}
