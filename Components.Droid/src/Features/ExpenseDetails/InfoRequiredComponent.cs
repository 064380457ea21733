/*
 * Shows a single message label when the props are Visible and collapses the whole view when they
 * are Hidden. Any other variant throws UnhandledCaseException. The constructor inflates the layout
 * into this view, finds the label, and wraps SetPropsImpl in a SetPropsHelper. SetProps checks for
 * null props and disposal before delegating.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using Common.Core.Exceptions;
using Common.Core.Helpers;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using static Prirotra.Argv;

namespace Components.Droid.Features.ExpenseDetails
{
    public class InfoRequiredComponent : ConstraintLayout, ISetProps<InfoRequiredProps>
    {
        private readonly SetPropsHelper<InfoRequiredProps> _propsHelper;
        private MdsLabel? _label;

        public InfoRequiredComponent(Context context, IAttributeSet? attrs = default) : base(context, attrs)
        {
            // This null check runs only after the base constructor has already received the
            // context, and its return value is unused.
            context.NotNull();
            // With a non-null root, this overload attaches the inflated layout to this view.
            LayoutInflater.From(Context)!.Inflate(Resource.Layout.expense_details_info_required, this);
            _label = RequireViewById<MdsLabel>(Resource.Id.label);
            _propsHelper = new SetPropsHelper<InfoRequiredProps>(SetPropsImpl);
        }

        public void SetProps(InfoRequiredProps newProps)
        {
            newProps.NotNull();
            this.EnsureNotDisposed();

            _propsHelper.SetProps(newProps);
        }

        private void SetPropsImpl(InfoRequiredProps newProps)
        {
            switch (newProps)
            {
                case InfoRequiredProps.Visible v:
                    _label!.Text = v.Message;
                    Visibility = ViewStates.Visible;
                    break;
                // Hiding collapses the entire component but leaves the label's previous message in
                // place.
                case InfoRequiredProps.Hidden:
                    Visibility = ViewStates.Gone;
                    break;
                default: throw new UnhandledCaseException(newProps);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposableExtensions.CleanlyDispose(ref _label);
            }
            base.Dispose(disposing);
        }
    }
}
