// Stand-in for Google.Android.Material.BottomSheet (and AndroidX.AppCompat.App.AppCompatDialogFragment): a dialog whose
// content sits in a sheet (id design_bottom_sheet) with a BottomSheetBehavior holding its state. The sheet opens
// collapsed, and a hidden sheet cancels its dialog, as swiping a bottom sheet away does.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        public override Dialog OnCreateDialog(Bundle? savedInstanceState) => new AppCompatDialog(RequireContext(), Theme);
    }
}

namespace Google.Android.Material.BottomSheet
{
    public partial class BottomSheetDialogFragment : AppCompatDialogFragment
    {
        public override Dialog OnCreateDialog(Bundle? savedInstanceState) => new BottomSheetDialog(RequireContext(), Theme);
    }

    public partial class BottomSheetDialog : AppCompatDialog
    {
        private FrameLayout? _sheet;
        private BottomSheetBehavior? _behavior;

        public BottomSheetDialog(Context context, int theme) : base(context, theme)
        {
        }

        /// <summary>The sheet's behavior (made with the sheet on first use).</summary>
        public BottomSheetBehavior Behavior
        {
            get
            {
                EnsureSheet();
                return _behavior!;
            }
        }

        public override void SetContentView(View? view)
        {
            EnsureSheet();
            _sheet!.RemoveAllViews();
            if (view != null)
                _sheet.AddView(view);
        }

        public override void Show()
        {
            if (!IsShowing && Behavior.State == BottomSheetBehavior.StateHidden)
                Behavior.State = BottomSheetBehavior.StateCollapsed;
            base.Show();
        }

        private void EnsureSheet()
        {
            if (_sheet != null)
                return;
            _sheet = new FrameLayout(Context)
            {
                Id = Context.Resources!.GetIdentifier("design_bottom_sheet", "id", Context.PackageName),
            };
            // The sheet becomes the dialog's whole content here; Material nests it in a
            // coordinator layout, next to a view that takes taps outside the sheet.
            base.SetContentView(_sheet);
            _behavior = new BottomSheetBehavior { Hideable = Cancelable };
            BottomSheetBehavior.Attach(_sheet, _behavior);
            _behavior.AddBottomSheetCallback(new HideCancels(this));
        }

        private sealed class HideCancels : BottomSheetBehavior.BottomSheetCallback
        {
            private readonly BottomSheetDialog _dialog;

            public HideCancels(BottomSheetDialog dialog)
            {
                _dialog = dialog;
            }

            public override void OnStateChanged(View bottomSheet, int newState)
            {
                if (newState == BottomSheetBehavior.StateHidden)
                    _dialog.Cancel();
            }
        }
    }

    public partial class BottomSheetBehavior : Java.Lang.Object
    {
        public const int StateExpanded = 3;
        public const int StateCollapsed = 4;
        public const int StateHidden = 5;

        private readonly List<BottomSheetCallback> _callbacks = new();
        private int _state = StateCollapsed;
        private View? _sheet;

        public virtual int State
        {
            get => _state;
            set
            {
                // A sheet that may not hide ignores being hidden.
                if (value == StateHidden && !Hideable)
                    return;
                if (value == _state)
                    return;
                // The state jumps straight to the new value and the callbacks run at once;
                // Material's behavior, once the sheet is laid out, animates and reports a settling
                // state first.
                _state = value;
                foreach (var callback in _callbacks.ToArray())
                    callback.OnStateChanged(_sheet!, value);
            }
        }

        public virtual bool Hideable { get; set; }

        internal static void Attach(View sheet, BottomSheetBehavior behavior)
        {
            behavior._sheet = sheet;
        }

        public void AddBottomSheetCallback(BottomSheetCallback callback) => _callbacks.Add(callback);

        public abstract partial class BottomSheetCallback : Java.Lang.Object
        {
            public abstract void OnStateChanged(View bottomSheet, int newState);
        }
    }
}
