/*
 * Displays one code entry of a coding line as a label and its value. After
 * approval_coding_line_item is inflated, the two labels are cached. Each props update copies
 * CodeLabel and Code into them. CodingLineComponent's adapter creates one of these views per
 * holder and reuses it across positions.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Components.Core.Features.Approvals.CodingLines;
using Components.Droid.Helpers;
using Components.Droid.Features.Shared;
using Prirotra.MobileDesignSystem.Android;

namespace Components.Droid.Features.Approvals.CodingLines
{
    public class CodingLineItem : Component<CodingLineItemProps>
    {
        private MdsLabel _itemLabel;
        private MdsLabel _itemValue;

        public CodingLineItem(Context context) : base(context)
        {
        }

        public CodingLineItem(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override int ContentResourceId => Resource.Layout.approval_coding_line_item;

        protected override void OnContentViewInflated()
        {
            _itemLabel = RequireViewById<MdsLabel>(Resource.Id.item_label);
            _itemValue = RequireViewById<MdsLabel>(Resource.Id.item_value);
        }

        protected override void SetPropsImpl(CodingLineItemProps newProps)
        {
            // Both texts are overwritten on every update, so a reused row shows the new entry and
            // none of the previous entry's values.
            _itemLabel.Text = newProps.CodeLabel;
            _itemValue.Text = newProps.Code;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _itemLabel);
                this.SafeDispose(ref _itemValue);
            }
            base.Dispose(disposing);
        }
    }
} /* namespace Components.Droid.Features.Approvals.CodingLines */
