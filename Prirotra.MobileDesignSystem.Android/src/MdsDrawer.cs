/*
 * An abstract bottom-sheet dialog fragment that places subclass-supplied content below a title and
 * a divider inside a fixed ConstraintLayout. OnCreateView inflates that layout, asks the subclass
 * for its content view, and constrains it under the divider. It then binds the title label to
 * Title, which can be set before or after the view exists. OnResume caps the dialog width at the
 * smaller of the screen width and a maximum-width dimension. Show and Dismiss are guarded against
 * repeated or early calls, and every dismissal runs CloseAction.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Fragment.App;
using Google.Android.Material.BottomSheet;
using static Prirotra.MobileDesignSystem.Android.DisposableExtensions.DisposableExtensions;
using static Prirotra.MobileDesignSystem.Android.Resource.Layout;
using static Prirotra.MobileDesignSystem.Android.Resource.Id;
using static Android.Util.ComplexUnitType;
using static Android.Views.ViewGroup.LayoutParams;
using static Android.Util.TypedValue;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;

namespace Prirotra.MobileDesignSystem.Android
{
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public abstract partial class MdsDrawer : BottomSheetDialogFragment, IDialogInterfaceOnShowListener
    {
        /// <summary>
        /// This field is static, so the first drawer that reads it fixes the maximum width for all
        /// drawers.
        /// </summary>
        private static float? MaxWidth;
        /// <summary>
        /// Before the view exists, only the field is stored; OnCreateView later copies it into the
        /// label.
        /// </summary>
        protected string Title {get => _title;
            set
            {
                Argv.NotNull(value, nameof(value));
                _title = value;
                if (_titleLabel != null)
                {
                    _titleLabel.Text = _title;
                }
            }
        }

        // Workaround, see https://stackoverflow.com/questions/49217325/java-lang-illegalstateexception-fragment-already-added
        public override void Show(FragmentManager manager, string tag)
        {
            // Showing a fragment that is already attached to the same manager is skipped rather
            // than added a second time.
            if (manager == FragmentManager)
            {
                // Fragment is already added, ignore
                return;
            }

            base.Show(manager, tag);
        }

        public override void Dismiss()
        {
            // A null FragmentManager means the fragment is not added, so there is nothing to
            // dismiss.
            if (FragmentManager == null)
            {
                return;
            }

            base.Dismiss();
        }

        public sealed override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout._mds_drawer_fragment, container, false);
            _drawerRootLayout = rootView.FindViewById<ConstraintLayout>(DrawerRootLayout);

            _contentView = OnCreateContentView(inflater, _drawerRootLayout, savedInstanceState);
            // ConstraintSet links views by id, so content without an id is given a generated one
            // before any constraint refers to it.
            if (_contentView.Id == View.NoId) //NO_ID
            {
                _contentView.Id = View.GenerateViewId();
            }

            // MatchConstraint width makes the content stretch between the start and end
            // constraints set below.
            _contentView.LayoutParameters = new ConstraintLayout.LayoutParams(ConstraintLayout.LayoutParams.MatchConstraint, WrapContent);
            using (var constraints = new ConstraintSet())
            {
                // The view is added before Clone so the cloned set already contains it when the
                // connections are made.
                _drawerRootLayout.AddView(_contentView);
                constraints.Clone(_drawerRootLayout);
                constraints.Connect(_contentView.Id, ConstraintSet.Top, divider, ConstraintSet.Bottom);
                constraints.Connect(_contentView.Id, ConstraintSet.Bottom, ConstraintSet.ParentId, ConstraintSet.Bottom);
                constraints.Connect(_contentView.Id, ConstraintSet.Start, ConstraintSet.ParentId, ConstraintSet.Start);
                constraints.Connect(_contentView.Id, ConstraintSet.End, ConstraintSet.ParentId, ConstraintSet.End);
                // Constraint to avoid the “hat” and prevent the views from floating up.
                constraints.Connect(divider, ConstraintSet.Bottom, _contentView.Id, ConstraintSet.Top);

                constraints.ApplyTo(_drawerRootLayout);

                // The label is looked up only after the layout is built, and any Title set earlier
                // is applied to it now.
                _titleLabel = rootView.FindViewById<MdsLabel>(DrawerTitle);
                _titleLabel.Text = Title;

                return rootView;
            }
        }

        public override void OnDestroyView()
        {
            // View references are released here, before the base class tears down the view.
            this.SafeDispose(ref _contentView);
            this.SafeDispose(ref _titleLabel);
            this.SafeDispose(ref _drawerRootLayout);

            base.OnDestroyView();
        }

        public override void OnResume()
        {
            base.OnResume();

            var resources = Context.Resources;
            var configuration = resources?.Configuration;
            if (resources == null || configuration == null)
            {
                return;
            }

            // ScreenWidthDp is converted to pixels. For example, 400 dp at density 2.0 is 800 px,
            // and with a 600 px maximum the window becomes 600 px wide.
            var currentWidth = ApplyDimension(Dip, configuration.ScreenWidthDp, resources.DisplayMetrics);
            var width = Math.Min(currentWidth, MaxWidthInPx);
            // Height stays match_parent; only the width is capped.
            Dialog.Window?.SetLayout((int) width, MatchParent);
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var dialog = base.OnCreateDialog(savedInstanceState);
            // Registers this fragment as the dialog's show listener.
            dialog.SetOnShowListener(this);
            return dialog;
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            // CloseAction runs after the base handling on every dismissal.
            CloseAction?.Invoke();
        }

        // The problem with passive views and fragments (dialogs) in Android and Xamarin is that dialogs get
        // dismissed in the case of hot-reloading, which means we have to send or parent view with which will
        // be repopulated.
        // Please see: https://issuetracker.google.com/issues/37091728
        // https://stackoverflow.com/questions/8457952/prevent-recreation-of-an-android-dialog-when-device-configuration-change-occurs
        public Action CloseAction;

        private string _title = string.Empty;
        private View _contentView;
        private ConstraintLayout _drawerRootLayout;
        private MdsLabel _titleLabel;

        protected MdsDrawer()
        {
        }

        /// <summary>
        /// Subclasses return a view without a parent. OnCreateView adds it to the container itself,
        /// so a view that already has a parent would make AddView throw.
        /// </summary>
        protected abstract View OnCreateContentView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState);

        /// <summary>
        /// The dimension is read through this fragment's Resources on first use and stored in the
        /// shared static field.
        /// </summary>
        private float MaxWidthInPx => MaxWidth ??= Resources.GetDimension(Resource.Dimension._mds_drawer_max_width);
    }
}
