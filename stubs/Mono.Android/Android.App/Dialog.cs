// Stand-in for Mono.Android's Android.App.Dialog: a window with a content view that is showing or not. Show and Dismiss
// run the listeners the app set, so what a dialog shows can be read from its window while IsShowing.
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        private IDialogInterfaceOnShowListener? _onShow;
        private IDialogInterfaceOnDismissListener? _onDismiss;
        private IDialogInterfaceOnCancelListener? _onCancel;
        private bool _created;

        public Dialog(Context context, int themeResId)
        {
            Context = themeResId != 0 ? new ContextThemeWrapper(context, themeResId) : context;
            Window = new Window(Context);
        }

        public Context Context { get; }

        public Window? Window { get; }

        public bool IsShowing { get; private set; }

        /// <summary>Stand-in only: whether the user may cancel the dialog (e.g. by swiping a bottom sheet away).</summary>
        public bool Cancelable { get; private set; } = true;

        public virtual void SetContentView(View? view) => Window!.SetContentView(view);

        public View? FindViewById(int id) => Window!.FindViewById(id);

        public T? FindViewById<T>(int id) where T : View => Window!.FindViewById<T>(id);

        public void SetOnShowListener(IDialogInterfaceOnShowListener? listener) => _onShow = listener;

        public void SetOnDismissListener(IDialogInterfaceOnDismissListener? listener) => _onDismiss = listener;

        public void SetOnCancelListener(IDialogInterfaceOnCancelListener? listener) => _onCancel = listener;

        public virtual void Show()
        {
            if (IsShowing)
                return;
            if (!_created)
            {
                _created = true;
                OnCreate(null);
            }

            OnStart();
            IsShowing = true;
            Window!.DecorView.DispatchAttachedToWindow();
            _onShow?.OnShow(this);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            Window!.DecorView.DispatchDetachedFromWindow();
            OnStop();
            _onDismiss?.OnDismiss(this);
        }

        public virtual void Cancel()
        {
            if (!IsShowing)
                return;
            _onCancel?.OnCancel(this);
            Dismiss();
        }

        protected virtual void OnCreate(Bundle? savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnStop()
        {
        }
    }
}
