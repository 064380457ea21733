// Stand-in for AndroidX.Fragment.App: Fragment, DialogFragment, FragmentManager, FragmentTransaction and
// FragmentActivity. Transactions run at once when committed (no back stack, no containers: the fragments here show in
// dialogs): adding a fragment makes its view and starts and resumes it; removing it pauses it and destroys its view.
// A DialogFragment shows its view in the dialog it creates and goes away when that dialog is dismissed.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public partial class Fragment : Java.Lang.Object
    {
        private FragmentActivity? _host;

        public Fragment()
        {
        }

        public Context? Context => _host;

        /// <summary>The manager the fragment was added to; null while it isn't added.</summary>
        public FragmentManager? FragmentManager { get; private set; }

        public Resources Resources => RequireContext().Resources!;

        public View? View { get; private set; }

        public string? Tag { get; private set; }

        public Context RequireContext() =>
            Context ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to a context.");

        public virtual LayoutInflater OnGetLayoutInflater(Bundle? savedInstanceState) => LayoutInflater.From(RequireContext())!;

        public virtual View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState) => null;

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public override string ToString() => $"{GetType().Name}{{{(Tag != null ? " tag=" + Tag : string.Empty)}}}";

        // ---- driven by FragmentManager

        internal void PerformAdd(FragmentManager manager, FragmentActivity host, string? tag)
        {
            FragmentManager = manager;
            _host = host;
            Tag = tag;
            View = OnCreateView(OnGetLayoutInflater(null), null, null);
            if (View != null)
                ViewCreated(View);
            OnStart();
            OnResume();
        }

        /// <summary>What a subclass of the stand-in does with the view once made (DialogFragment puts it in its dialog).</summary>
        internal virtual void ViewCreated(View view)
        {
        }

        internal void PerformRemove()
        {
            OnDestroyView();
            View = null;
            FragmentManager = null;
            _host = null;
        }
    }

    public partial class DialogFragment : Fragment, IDialogInterfaceOnDismissListener, IDialogInterfaceOnCancelListener
    {
        private bool _dismissing;

        public Dialog? Dialog { get; private set; }

        /// <summary>The theme of the dialog (0: the context's).</summary>
        public int Theme { get; }

        public virtual void Show(FragmentManager manager, string? tag)
        {
            _dismissing = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        /// <summary>Dismisses the dialog and removes the fragment (OnDismiss runs on the way, as for any dismissal).</summary>
        public virtual void Dismiss()
        {
            if (Dialog is { IsShowing: true } dialog)
                dialog.Dismiss();
            else
                Remove();
        }

        public virtual Dialog OnCreateDialog(Bundle? savedInstanceState) => new(RequireContext(), Theme);

        /// <summary>The dialog was dismissed (by Dismiss, by the user, or by code): the fragment goes too.</summary>
        public virtual void OnDismiss(IDialogInterface dialog) => Remove();

        public virtual void OnCancel(IDialogInterface dialog)
        {
        }

        void IDialogInterfaceOnDismissListener.OnDismiss(IDialogInterface? dialog) => OnDismiss(dialog!);

        void IDialogInterfaceOnCancelListener.OnCancel(IDialogInterface? dialog) => OnCancel(dialog!);

        // The dialog is made when the fragment first asks for an inflater, so the view is inflated in its context.
        public override LayoutInflater OnGetLayoutInflater(Bundle? savedInstanceState)
        {
            if (Dialog == null)
            {
                Dialog = OnCreateDialog(savedInstanceState);
                Dialog.SetOnCancelListener(this);
                Dialog.SetOnDismissListener(this);
            }

            return LayoutInflater.From(Dialog.Context)!;
        }

        internal override void ViewCreated(View view) => Dialog?.SetContentView(view);

        public override void OnStart()
        {
            base.OnStart();
            Dialog?.Show();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            if (Dialog != null)
            {
                var dialog = Dialog;
                Dialog = null;
                // Already being dismissed, or dismissed here without calling back into this fragment.
                dialog.SetOnDismissListener(null);
                dialog.Dismiss();
            }
        }

        private void Remove()
        {
            if (_dismissing || FragmentManager == null)
                return;
            _dismissing = true;
            FragmentManager.BeginTransaction().Remove(this).Commit();
        }
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        private readonly List<Fragment> _fragments = new();
        private readonly FragmentActivity _host;

        internal FragmentManager(FragmentActivity host)
        {
            _host = host;
        }

        public IList<Fragment> Fragments => _fragments.ToList();

        public FragmentTransaction BeginTransaction() => new(this);

        internal void Add(Fragment fragment, string? tag)
        {
            if (_fragments.Contains(fragment))
                throw new Java.Lang.IllegalStateException($"Fragment already added: {fragment}");
            _fragments.Add(fragment);
            fragment.PerformAdd(this, _host, tag);
        }

        internal void Remove(Fragment fragment)
        {
            if (_fragments.Remove(fragment))
                fragment.PerformRemove();
        }
    }

    public partial class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager _manager;
        private readonly List<Action> _operations = new();
        private bool _committed;

        internal FragmentTransaction(FragmentManager manager)
        {
            _manager = manager;
        }

        public FragmentTransaction Add(Fragment fragment, string? tag)
        {
            _operations.Add(() => _manager.Add(fragment, tag));
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            _operations.Add(() => _manager.Remove(fragment));
            return this;
        }

        public int Commit()
        {
            if (_committed)
                throw new Java.Lang.IllegalStateException("commit already called");
            _committed = true;
            foreach (var operation in _operations)
                operation();
            return -1;
        }
    }

    /// <summary>An activity that hosts fragments.</summary>
    public partial class FragmentActivity : Activity
    {
        private FragmentManager? _fragments;

        public FragmentManager SupportFragmentManager => _fragments ??= new FragmentManager(this);
    }
}
