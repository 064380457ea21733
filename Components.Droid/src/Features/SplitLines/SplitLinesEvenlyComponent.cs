/*
 * Shows a labelled switch whose toggles are reported through the Props.Action callback, and hides
 * the soft keyboard whenever the switch changes. The label is removed from accessibility, so the
 * switch's content description carries both the label text and the narration. Props push the
 * checked state in, and the CheckedChange handler pushes user changes out. The handler is detached
 * before the switch is disposed.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content.Resources;
using Components.Core.Features.SplitLines;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using TextUtils = Prirotra.TextUtils;

namespace Components.Droid.Features.SplitLines
{
    public class SplitLinesEvenlyComponent : Component<SplitLinesEvenlyProps>
    {
        MdsLabel? _label;
        Switch? _switch;
        /// <summary>
        /// Kept from either constructor so the change handler can reach the input method service.
        /// </summary>
        Context _context;

        public SplitLinesEvenlyComponent(Context context) : base(context)
        {
            _context = context;
        }

        public SplitLinesEvenlyComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _context = context;
        }

        protected override int ContentResourceId => Resource.Layout.split_lines_evenly_component;

        protected override void OnContentViewInflated()
        {
            SetBackgroundColor(new Color(ResourcesCompat.GetColor(Resources, Resource.Color.mds_white, Context.Theme)));
            _label = RequireViewById<MdsLabel>(Resource.Id.split_lines_evenly_label);
            _switch = RequireViewById<Switch>(Resource.Id.split_lines_evenly_switch);
            // Hides the label from screen readers because the switch's description already repeats
            // its text.
            _label!.ImportantForAccessibility = ImportantForAccessibility.No;
            _switch!.CheckedChange += OnCheckedChanged;
        }

        protected override void SetPropsImpl(SplitLinesEvenlyProps newProps)
        {
            newProps.NotNull(nameof(newProps));
            _label!.Text = newProps.Text;
            // For example, Text "Split evenly" and Narration "Off" give "Split evenly. Off".
            _switch!.ContentDescription = $"{newProps.Text}. {newProps.Narration}";
            // Writes Checked only when it differs; a real change raises CheckedChange, which calls
            // the current Props.Action as well.
            if (newProps.On != _switch!.Checked)
            {
                _switch!.Checked = newProps.On;
            }
        }

        void OnCheckedChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // Reads the switch's state rather than the event args, and does nothing while Props is
            // null.
            Props?.Action(_switch!.Checked);
            var input = _context.GetSystemService(Context.InputMethodService) as InputMethodManager;
            // Uses the switch's window token, so the keyboard is closed for whichever window hosts
            // this component.
            input?.HideSoftInputFromWindow(_switch!.WindowToken, HideSoftInputFlags.None);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _label);
                // Detaches the handler before disposing the switch, so later events cannot reach
                // this component.
                this.SafeDispose(
                    ref _switch,
                    t => { t.CheckedChange -= OnCheckedChanged; }
                );
            }

            base.Dispose(disposing);
        }
    }
}
