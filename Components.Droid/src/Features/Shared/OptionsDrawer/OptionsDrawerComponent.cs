using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.Shared.OptionsDrawer
{
    /// <summary>
    /// A bottom drawer listing the props' options as buttons; choosing one closes the drawer and
    /// runs the option.
    /// </summary>
    public class OptionsDrawerComponent : MdsDrawer, ISetProps<OptionsDrawerProps.Visible>
    {
        private const string FragmentTag = nameof(OptionsDrawerComponent);

        private readonly SetPropsHelper<OptionsDrawerProps.Visible> _propsHelper;

        public OptionsDrawerComponent()
        {
            _propsHelper = new SetPropsHelper<OptionsDrawerProps.Visible>(SetPropsImpl);
        }

        public void SetProps(OptionsDrawerProps.Visible newProps)
        {
            Argv.NotNull(newProps);
            _propsHelper.SetProps(newProps);
        }

        /// <summary>
        /// The context must be the activity (a FragmentActivity) that hosts the drawer.
        /// </summary>
        public void ShowOptions(Context context)
        {
            Argv.NotNull(context);
            Show(((FragmentActivity)context).SupportFragmentManager, FragmentTag);
        }

        /// <summary>
        /// For a page with no button for the drawer: Visible props show it with their options, and
        /// any other props dismiss it.
        /// </summary>
        public void ShowOrDismiss(OptionsDrawerProps props, Context context)
        {
            if (props is OptionsDrawerProps.Visible visibleOptions)
            {
                SetProps(visibleOptions);
                ShowOptions(context);
            }
            else
            {
                Dismiss();
            }
        }

        private void SetPropsImpl(OptionsDrawerProps.Visible newProps)
        {
            Title = newProps.Title;
        }

        /// <summary>
        /// The buttons are built from the props at hand when the drawer opens.
        /// </summary>
        protected override View OnCreateContentView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var optionList = new LinearLayout(inflater.Context) { Orientation = Orientation.Vertical };
            foreach (var option in _propsHelper.Props.Options)
            {
                var button = new MdsButton(inflater.Context, MdsButtonKind.Flat) { Text = option.Title };
                button.Click += (_, _) =>
                {
                    Dismiss();
                    option.DidSelect();
                };
                optionList.AddView(button);
            }

            return optionList;
        }
    }
}
