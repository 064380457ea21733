/*
 * A header row that names a delegated employee above that employee's accounts. The constructor
 * inflates the layout and finds the name label. SetProps validates the props and forwards them
 * through a SetPropsHelper to SetPropsImpl, which writes the name to the label and sets the
 * narration phrase as the whole header's content description.
 */
using Android.Content;
using Android.Views;
using Common.Core.Helpers;
using AndroidX.ConstraintLayout.Widget;
using Components.Core.Features.Accounts.PropsObjects;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.Accounts
{
    public class DelegatesGroupHeader : ConstraintLayout, ISetProps<AccountDelegatedEmployeeProps>
    {
        private readonly MdsLabel _delegateText;
        private readonly SetPropsHelper<AccountDelegatedEmployeeProps> _props;

        public DelegatesGroupHeader(Context context) : base(context)
        {
            context.NotNull(nameof(context));
            LayoutInflater.From(Context).Inflate(Resource.Layout.Accounts_DelegatesGroupHeader, this);
            _delegateText = RequireViewById<MdsLabel>(Resource.Id.delegate_name_label);

            _props = new SetPropsHelper<AccountDelegatedEmployeeProps>(SetPropsImpl);
            // Marks the header as an accessibility heading, so screen readers can move between
            // delegate groups by heading.
            AndroidX.Core.View.ViewCompat.SetAccessibilityHeading(this, true);
        }

        public void SetProps(AccountDelegatedEmployeeProps newProps)
        {
            newProps.NotNull(nameof(newProps));
            this.EnsureNotDisposed();
            _props.SetProps(newProps);
        }

        private void SetPropsImpl(AccountDelegatedEmployeeProps props)
        {
            props.NotNull(nameof(props));
            _delegateText.Text = props.Name;
            ContentDescription = props.NarrationPhrase;
        }
    }
}
