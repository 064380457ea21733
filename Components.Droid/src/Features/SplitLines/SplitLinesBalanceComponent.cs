/*
 * Shows a balance row: a title, the amount with its currency, and a colour that marks whether the
 * balance is zero. The three child views are looked up once after the layout is inflated, and each
 * props update rewrites all of them. An accessibility overlay gets one combined phrase so the row
 * can be read as a single item.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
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
    public class SplitLinesBalanceComponent : Component<SplitLinesBalanceProps>
    {
        MdsLabel? _balanceLabel;
        MdsLabel? _balanceValue;
        AccessibilityOverlay? _balanceView;

        public SplitLinesBalanceComponent(Context context) : base(context)
        {
        }

        public SplitLinesBalanceComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override int ContentResourceId => Resource.Layout.split_lines_balance_component;

        protected override void OnContentViewInflated()
        {
            SetBackgroundColor(new Color(ResourcesCompat.GetColor(Resources, Resource.Color.mds_white, Context.Theme)));
            _balanceView = RequireViewById<AccessibilityOverlay>(Resource.Id.split_lines_balance_view);
            _balanceLabel = RequireViewById<MdsLabel>(Resource.Id.split_lines_balance_label);
            _balanceValue = RequireViewById<MdsLabel>(Resource.Id.split_lines_balance_value);
        }

        protected override void SetPropsImpl(SplitLinesBalanceProps newProps)
        {
            newProps.NotNull(nameof(newProps));
            // The null-forgiving operators assume OnContentViewInflated has already run before any
            // props arrive.
            _balanceLabel!.Text = newProps.Title;
            // Amount and currency are joined with one space, e.g. Amount "12.50" and Currency
            // "EUR" display as "12.50 EUR".
            _balanceValue!.Text = newProps.Amount + " " + newProps.Currency;
            _balanceView!.ContentDescription = $"{newProps.Title} {newProps.Amount} {newProps.Currency}";
            // A zero balance uses the primary text colour; any other balance uses the alert
            // colour.
            _balanceValue!.Color = newProps.IsBalanceZero ? MdsLabelColor.TextPrimary : MdsLabelColor.TextAlert;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing releases the references to the child views; the base class then
                // handles the rest.
                this.SafeDispose(ref _balanceView);
                this.SafeDispose(ref _balanceLabel);
                this.SafeDispose(ref _balanceValue);
            }

            base.Dispose(disposing);
        }
    }
}
