/*
 * Renders the expense header: supplier name, an optional merchant group, an optional colored
 * status tag, and an icon. The constructor inflates the header layout into this view, looks up its
 * children, and wraps SetPropsInternal in a SetPropsHelper. The public SetProps checks that the
 * view is not disposed and that the props are non-null before passing them to the helper.
 * SetPropsInternal then sets texts and visibilities based on which optional values are present.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Components.Core.Features.Shared.Tag;
using Components.Droid.Features.Shared.Mcg;
using Common.Core.Helpers;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using static Prirotra.Argv;

namespace Components.Droid.Features.ExpenseDetails
{
    public class HeaderComponent : ConstraintLayout, ISetProps<HeaderProps>
    {
        private readonly SetPropsHelper<HeaderProps> _propsHelper;


        private McgIconComponent? _mcgIcon;
        private MdsLabel? _merchantGroupLabel;
        private Space? _spaceView;
        private MdsTag? _statusTag;
        private MdsLabel? _supplierNameLabel;

        public HeaderComponent(Context context, IAttributeSet? attrs)
            : base(context.NotNull(), attrs)
        {
            _propsHelper = new SetPropsHelper<HeaderProps>(SetPropsInternal);
            // Attaching to this view makes the inflated children its own descendants, which is
            // what lets the RequireViewById lookups below find them.
            LayoutInflater.From(context)!.Inflate(Resource.Layout.expense_detail_header, this, true);
            _mcgIcon = RequireViewById<McgIconComponent>(Resource.Id.mcg_icon);
            _supplierNameLabel = RequireViewById<MdsLabel>(Resource.Id.supplier_name_label);
            _merchantGroupLabel = RequireViewById<MdsLabel>(Resource.Id.merchant_group_label);
            _statusTag = RequireViewById<MdsTag>(Resource.Id.status_tag);
            _spaceView = RequireViewById<Space>(Resource.Id.spacer_view);
        }

        public void SetProps(HeaderProps newProps)
        {
            this.EnsureNotDisposed();
            _propsHelper.SetProps(newProps.NotNull());
        }

        private void SetPropsInternal(HeaderProps newProps)
        {
            _supplierNameLabel!.Text = newProps.SupplierName;
            // A null Tag yields null text, and the tag is then hidden below.
            _statusTag!.Text = newProps.Tag?.Text;

            var merchantGroupHidden = string.IsNullOrEmpty(newProps.MerchantGroup);
            var statusTagHidden = string.IsNullOrEmpty(newProps.Tag?.Text);

            // The spacer appears only when both the tag and the merchant group are shown. For
            // example, a MerchantGroup of "" with tag text "Paid" leaves the spacer Gone.
            _spaceView!.Visibility = statusTagHidden || merchantGroupHidden ? ViewStates.Gone : ViewStates.Visible;
            _statusTag!.Visibility = statusTagHidden ? ViewStates.Gone : ViewStates.Visible;
            // If Tag is null or its color matches no case, the tag keeps whatever color it had
            // from earlier props.
            switch (newProps.Tag?.Color)
            {
                case TagColor.Green:
                    _statusTag.Color = MdsTagColor.Success;
                    break;
                case TagColor.Orange:
                    _statusTag.Color = MdsTagColor.Warning;
                    break;
                case TagColor.Gray:
                    _statusTag.Color = MdsTagColor.Default;
                    break;
            }

            // The text is only updated when the label is shown, so a hidden label keeps its
            // previous text.
            if (merchantGroupHidden)
            {
                _merchantGroupLabel!.Visibility = ViewStates.Gone;
            }
            else
            {
                _merchantGroupLabel!.Visibility = ViewStates.Visible;
                _merchantGroupLabel!.Text = newProps.MerchantGroup;
            }

            _mcgIcon!.SetProps(newProps.McgImage);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the looked-up child views only on an explicit Dispose, then disposes
                // the base.
                DisposableExtensions.CleanlyDispose(ref _mcgIcon);
                DisposableExtensions.CleanlyDispose(ref _supplierNameLabel);
                DisposableExtensions.CleanlyDispose(ref _merchantGroupLabel);
                DisposableExtensions.CleanlyDispose(ref _statusTag);
                DisposableExtensions.CleanlyDispose(ref _spaceView);
            }

            base.Dispose(disposing);
        }
    }
}
