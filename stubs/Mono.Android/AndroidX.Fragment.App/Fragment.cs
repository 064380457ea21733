// Stand-in for AndroidX.Fragment.App: Fragment, DialogFragment, FragmentManager, FragmentTransaction and
// FragmentActivity. Transactions run at once when committed (no back stack): adding a fragment takes it through
// attach, create, create-view, start and resume; removing it back through pause, stop, destroy-view, destroy and detach.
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

        public FragmentActivity? Activity => _host;

        /// <summary>The manager the fragment was added to; null while it isn't added.</summary>
        public FragmentManager? FragmentManager { get; private set; }

        public FragmentManager ParentFragmentManager =>
            FragmentManager ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not associated with a fragment manager.");

        public Resources Resources => RequireContext().Resources!;

        public View? View { get; private set; }

        public string? Tag { get; private set; }

        public Bundle? Arguments { get; set; }

        public bool IsAdded => FragmentManager != null;

        public bool IsResumed { get; private set; }

        public bool IsDetached => FragmentManager == null;

        public LayoutInflater LayoutInflater => OnGetLayoutInflater(null);

        public Context RequireContext() =>
            Context ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to a context.");

        public FragmentActivity RequireActivity() =>
            Activity ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to an activity.");

        public virtual void OnAttach(Context context)
        {
        }

        public virtual void OnCreate(Bundle? savedInstanceState)
        {
        }

        public virtual LayoutInflater OnGetLayoutInflater(Bundle? savedInstanceState) => LayoutInflater.From(RequireContext())!;

        public virtual View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle? savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public override string ToString() => $"{GetType().Name}{{{(Tag != null ? " tag=" + Tag : string.Empty)}}}";

        // ---- driven by FragmentManager

        internal virtual void PerformAdd(FragmentManager manager, FragmentActivity host, ViewGroup? container, string? tag)
        {
            FragmentManager = manager;
            _host = host;
            Tag = tag;
            OnAttach(host);
            OnCreate(null);
            var inflater = OnGetLayoutInflater(null);
            View = OnCreateView(inflater, container, null);
            if (View != null)
            {
                OnViewCreated(View, null);
                ViewCreated(View);
                container?.AddView(View);
            }

            OnStart();
            OnResume();
            IsResumed = true;
        }

        /// <summary>What a subclass of the stand-in does with the view once made (DialogFragment puts it in its dialog).</summary>
        internal virtual void ViewCreated(View view)
        {
        }

        internal virtual void PerformRemove()
        {
            IsResumed = false;
            OnPause();
            OnStop();
            if (View?.Parent is ViewGroup parent)
                parent.RemoveView(View);
            OnDestroyView();
            View = null;
            OnDestroy();
            OnDetach();
            FragmentManager = null;
            _host = null;
        }
    }

    public partial class DialogFragment : Fragment, IDialogInterfaceOnDismissListener, IDialogInterfaceOnCancelListener
    {
        public const int StyleNormal = 0;
        public const int StyleNoTitle = 1;
        public const int StyleNoFrame = 2;
        public const int StyleNoInput = 3;

        private bool _dismissing;

        public Dialog? Dialog { get; private set; }

        public int Theme { get; private set; }

        public bool Cancelable { get; set; } = true;

        public bool ShowsDialog { get; set; } = true;

        public void SetStyle(int style, int theme) => Theme = theme;

        public Dialog RequireDialog() =>
            Dialog ?? throw new Java.Lang.IllegalStateException($"DialogFragment {this} does not have a Dialog.");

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

        public virtual void DismissAllowingStateLoss() => Dismiss();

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
            if (!ShowsDialog)
                return base.OnGetLayoutInflater(savedInstanceState);
            if (Dialog == null)
            {
                Dialog = OnCreateDialog(savedInstanceState);
                Dialog.SetCancelable(Cancelable);
                Dialog.SetOnCancelListener(this);
                Dialog.SetOnDismissListener(this);
            }

            return LayoutInflater.From(Dialog.Context)!;
        }

        internal override void ViewCreated(View view)
        {
            if (ShowsDialog)
                Dialog?.SetContentView(view);
        }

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

        internal FragmentManager(FragmentActivity host)
        {
            Host = host;
        }

        internal FragmentActivity Host { get; }

        public IList<Fragment> Fragments => _fragments.ToList();

        public FragmentTransaction BeginTransaction() => new(this);

        public Fragment? FindFragmentByTag(string? tag) => _fragments.LastOrDefault(f => f.Tag == tag);

        public Fragment? FindFragmentById(int id) => _fragments.LastOrDefault(f => f.View?.Id == id);

        public bool ExecutePendingTransactions() => false;

        internal void Add(Fragment fragment, int containerViewId, string? tag)
        {
            if (_fragments.Contains(fragment))
                throw new Java.Lang.IllegalStateException($"Fragment already added: {fragment}");
            ViewGroup? container = null;
            if (containerViewId != 0)
            {
                container = Host.FindViewById(containerViewId) as ViewGroup
                            ?? throw new Java.Lang.IllegalArgumentException($"No view found for id 0x{containerViewId:x} for fragment {fragment}");
            }

            _fragments.Add(fragment);
            fragment.PerformAdd(this, Host, container, tag);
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

        public FragmentTransaction Add(Fragment fragment, string? tag) => Add(0, fragment, tag);

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(containerViewId, fragment, null);

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string? tag)
        {
            _operations.Add(() => _manager.Add(fragment, containerViewId, tag));
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            _operations.Add(() => _manager.Remove(fragment));
            return this;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string? tag = null)
        {
            _operations.Add(() =>
            {
                foreach (var old in _manager.Fragments.Where(f => f.View?.Parent is View p && p.Id == containerViewId))
                    _manager.Remove(old);
                _manager.Add(fragment, containerViewId, tag);
            });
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

        public int CommitAllowingStateLoss() => Commit();

        public void CommitNow() => Commit();
    }

    /// <summary>An activity that hosts fragments.</summary>
    public partial class FragmentActivity : Activity
    {
        private FragmentManager? _fragments;

        public FragmentManager SupportFragmentManager => _fragments ??= new FragmentManager(this);
    }
}
