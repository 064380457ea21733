// Stand-in for Mono.Android's Android.Views.View: a view held in memory with the state the code sets and reads
// (id, visibility, enabled, tag, texts, colours, layout params, focus, accessibility), its listeners and events,
// measure/layout passes, attachment to a window and deferred work on the looper. Constructors read the android:*
// attributes of a layout (through Context.ObtainStyledAttributes) into fields, without calling virtual members.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views.Accessibility;
using AttrR = Android.Resource.Attribute;
using Action = System.Action;

namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
        public const int NoId = -1;

        private static int _nextGeneratedId = 0;

        private int _id = NoId;
        private ViewStates _visibility = ViewStates.Visible;
        private bool _enabled = true;
        private bool _clickable;
        private bool _focusable;
        private bool _focused;
        private bool _selected;
        private bool _pressed;
        private Java.Lang.Object? _tag;
        private string? _contentDescription;
        private ViewGroup.LayoutParams? _layoutParams;
        internal IViewParent? _parent;
        private float _alpha = 1f;
        private Drawable? _background;
        private int _minWidth;
        private int _minHeight;
        private int _paddingLeft, _paddingTop, _paddingRight, _paddingBottom;
        private int _measuredWidth, _measuredHeight;
        private bool _measuredDimensionSet;
        private int _left, _top, _right, _bottom;
        private bool _layoutRequested = true;
        private bool _attached;
        private IBinder? _windowToken;
        private List<(Action Action, long Delay)>? _pendingRuns;
        private IOnClickListener? _onClickListener;
        private IOnTouchListener? _onTouchListener;
        private IOnFocusChangeListener? _onFocusChangeListener;
        private List<IOnLayoutChangeListener>? _layoutChangeListeners;
        private ViewPropertyAnimator? _animator;
        private bool _accessibilityFocused;
        internal object? CompatAccessibilityDelegate;

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public View(Context context) : this(context, null)
        {
        }

        public View(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public View(Context context, IAttributeSet? attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public View(Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
            _focusable = DefaultFocusable;
            _clickable = DefaultClickable;
            using var a = context.ObtainStyledAttributes(attrs, ViewAttrs, defStyleAttr, defStyleRes);
            for (var i = 0; i < ViewAttrs.Length; i++)
            {
                if (!a.HasValue(i))
                    continue;
                switch (ViewAttrs[i])
                {
                    case AttrR.Visibility:
                        _visibility = a.GetInt(i, 0) switch { 1 => ViewStates.Invisible, 2 => ViewStates.Gone, _ => ViewStates.Visible };
                        break;
                    case AttrR.Enabled: _enabled = a.GetBoolean(i, true); break;
                    case AttrR.Clickable: _clickable = a.GetBoolean(i, false); break;
                    case AttrR.Focusable: _focusable = a.GetBoolean(i, false); break;
                    case AttrR.ContentDescription: _contentDescription = a.GetString(i); break;
                    case AttrR.Background: _background = a.GetDrawable(i); break;
                    case AttrR.Foreground: Foreground = a.GetDrawable(i); break;
                    case AttrR.BackgroundTint: BackgroundTintList = a.GetColorStateList(i); break;
                    case AttrR.Alpha: _alpha = a.GetFloat(i, 1f); break;
                    case AttrR.Elevation: Elevation = a.GetDimension(i, 0f); break;
                    case AttrR.MinWidth: _minWidth = a.GetDimensionPixelSize(i, 0); break;
                    case AttrR.MinHeight: _minHeight = a.GetDimensionPixelSize(i, 0); break;
                    // The loop reads ViewAttrs in order, so android:padding is read first and a
                    // side attribute such as paddingLeft then overrides it; on Android,
                    // android:padding wins over the side attributes.
                    case AttrR.Padding:
                        _paddingLeft = _paddingTop = _paddingRight = _paddingBottom = a.GetDimensionPixelSize(i, 0);
                        break;
                    case AttrR.PaddingLeft: _paddingLeft = a.GetDimensionPixelSize(i, 0); break;
                    // Start padding always lands on the left, and end padding (below) on the
                    // right, whatever the layout direction; Android resolves start and end by
                    // layout direction, so in a right-to-left layout they swap sides.
                    case AttrR.PaddingStart: _paddingLeft = a.GetDimensionPixelSize(i, 0); break;
                    case AttrR.PaddingTop: _paddingTop = a.GetDimensionPixelSize(i, 0); break;
                    case AttrR.PaddingRight: _paddingRight = a.GetDimensionPixelSize(i, 0); break;
                    case AttrR.PaddingEnd: _paddingRight = a.GetDimensionPixelSize(i, 0); break;
                    case AttrR.PaddingBottom: _paddingBottom = a.GetDimensionPixelSize(i, 0); break;
                    case AttrR.ImportantForAccessibility:
                        ImportantForAccessibilityValue = (ImportantForAccessibility)a.GetInt(i, 0);
                        break;
                    case AttrR.AccessibilityHeading: AccessibilityHeadingValue = a.GetBoolean(i, false); break;
                    case AttrR.ScreenReaderFocusable: ScreenReaderFocusableValue = a.GetBoolean(i, false); break;
                    case AttrR.Tag: _tag = new Java.Lang.String(a.GetString(i)); break;
                }
            }

            a.Recycle();
        }

        private static readonly int[] ViewAttrs =
        {
            AttrR.Visibility, AttrR.Enabled, AttrR.Clickable, AttrR.Focusable, AttrR.ContentDescription, AttrR.Background,
            AttrR.Foreground, AttrR.BackgroundTint, AttrR.Alpha, AttrR.Elevation, AttrR.MinWidth, AttrR.MinHeight,
            AttrR.Padding, AttrR.PaddingLeft, AttrR.PaddingStart, AttrR.PaddingTop, AttrR.PaddingRight, AttrR.PaddingEnd,
            AttrR.PaddingBottom, AttrR.ImportantForAccessibility, AttrR.AccessibilityHeading, AttrR.ScreenReaderFocusable,
            AttrR.Tag,
        };

        public Context Context { get; }

        /// <summary>What the view's default style would give (e.g. buttons and edit texts take focus and clicks).</summary>
        internal virtual bool DefaultFocusable => false;

        internal virtual bool DefaultClickable => false;

        public virtual Resources Resources => Context.Resources!;

        /// <summary>
        /// Counts up from 1 with no upper bound; Android's generateViewId wraps back to 1 past
        /// 0x00FFFFFF, which keeps generated ids clear of resource ids.
        /// </summary>
        public static int GenerateViewId() => Interlocked.Increment(ref _nextGeneratedId);

        /// <summary>Throws ObjectDisposedException once the peer has been disposed (its Handle cleared).</summary>
        protected void EnsureNotDisposed()
        {
            if (Handle == IntPtr.Zero)
                throw new ObjectDisposedException(GetType().FullName);
        }

        // ---- identity and plain state -------------------------------------------------------------------

        public virtual int Id
        {
            get => _id;
            set => _id = value;
        }

        public virtual Java.Lang.Object? Tag
        {
            get => _tag;
            set => _tag = value;
        }

        public virtual string? ContentDescription
        {
            get => _contentDescription;
            set => _contentDescription = value;
        }

        public virtual ViewStates Visibility
        {
            get => _visibility;
            set
            {
                if (_visibility == value)
                    return;
                _visibility = value;
                if (value != ViewStates.Visible)
                    ClearFocusInside();
                DispatchVisibilityChanged(this, value);
                RequestLayout();
            }
        }

        public virtual bool Enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value)
                    return;
                _enabled = value;
                if (!value)
                {
                    _pressed = false;
                    if (_focused)
                        ClearFocus();
                }

                RefreshDrawableState();
            }
        }

        public virtual bool Clickable
        {
            get => _clickable;
            set => _clickable = value;
        }

        public virtual bool Focusable
        {
            get => _focusable;
            set
            {
                _focusable = value;
                if (!value && _focused)
                    ClearFocus();
            }
        }

        public virtual bool Selected
        {
            get => _selected;
            set
            {
                if (_selected == value)
                    return;
                _selected = value;
                RefreshDrawableState();
            }
        }

        public virtual bool Pressed
        {
            get => _pressed;
            set
            {
                _pressed = value;
                RefreshDrawableState();
            }
        }

        public virtual float Alpha
        {
            get => _alpha;
            set => _alpha = value;
        }

        public virtual float TranslationX { get; set; }

        public virtual float TranslationZ { get; set; }

        public virtual float Elevation { get; set; }

        public virtual bool HorizontalScrollBarEnabled { get; set; } = true;

        public virtual bool KeyboardNavigationCluster { get; set; }

        // ---- drawables and colours ----------------------------------------------------------------------

        public virtual Drawable? Background
        {
            get => _background;
            set
            {
                _background = value;
                if (value != null && BackgroundTintList != null)
                    value.SetTintList(BackgroundTintList);
            }
        }

        public virtual Drawable? Foreground { get; set; }

        /// <summary>
        /// Setting this leaves the current background untinted. The constructor also stores
        /// android:background straight into the field, so a layout's backgroundTint never reaches
        /// that drawable; Android applies the tint list to the current background in both cases.
        /// </summary>
        public virtual ColorStateList? BackgroundTintList { get; set; }

        /// <summary>
        /// Makes a new ColorDrawable on each call; Android recolours the existing background
        /// instead when it already is a ColorDrawable.
        /// </summary>
        public virtual void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public virtual void SetBackgroundResource(int resid) =>
            Background = resid == 0 ? null : Context.GetDrawable(resid);

        /// <summary>Ends any running state-change animation of the view's drawables.</summary>
        public virtual void JumpDrawablesToCurrentState()
        {
            _background?.JumpToCurrentState();
            Foreground?.JumpToCurrentState();
        }

        public void RefreshDrawableState()
        {
            var state = GetDrawableState();
            _background?.SetState(state);
            Foreground?.SetState(state);
            DrawableStateChanged();
        }

        protected virtual void DrawableStateChanged()
        {
        }

        /// <summary>The state set drawables and colour state lists are resolved against.</summary>
        public int[] GetDrawableState()
        {
            var states = new List<int>();
            OnCreateDrawableState(states);
            return states.ToArray();
        }

        internal virtual void OnCreateDrawableState(List<int> states)
        {
            // Only enabled, focused, selected and pressed are reported; Android also adds states
            // such as window_focused, activated and hovered, so a selector item keyed on those
            // never matches here.
            if (_enabled) states.Add(AttrR.StateEnabled);
            if (_focused) states.Add(AttrR.StateFocused);
            if (_selected) states.Add(AttrR.StateSelected);
            if (_pressed) states.Add(AttrR.StatePressed);
        }

        // ---- padding, size, measure and layout ----------------------------------------------------------

        public int PaddingLeft => _paddingLeft;
        public int PaddingTop => _paddingTop;
        public int PaddingRight => _paddingRight;
        public int PaddingBottom => _paddingBottom;

        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
            _paddingLeft = left;
            _paddingTop = top;
            _paddingRight = right;
            _paddingBottom = bottom;
            RequestLayout();
        }

        protected virtual int SuggestedMinimumWidth => Math.Max(_minWidth, Math.Max(0, _background?.IntrinsicWidth ?? 0));

        protected virtual int SuggestedMinimumHeight => Math.Max(_minHeight, Math.Max(0, _background?.IntrinsicHeight ?? 0));

        public virtual ViewGroup.LayoutParams? LayoutParameters
        {
            get => _layoutParams;
            set
            {
                _layoutParams = value ?? throw new Java.Lang.NullPointerException("Layout parameters cannot be null");
                RequestLayout();
            }
        }

        internal void SetLayoutParamsInternal(ViewGroup.LayoutParams? value) => _layoutParams = value;

        public IViewParent? Parent => _parent;

        public View RootView
        {
            get
            {
                var v = this;
                while (v._parent is View p)
                    v = p;
                return v;
            }
        }

        public int MeasuredWidth => _measuredWidth;

        public int MeasuredHeight => _measuredHeight;

        public int Left => _left;

        public int Top => _top;

        public int Right => _right;

        public int Bottom => _bottom;

        public int Width => _right - _left;

        public bool IsAttachedToWindow => _attached;

        public void Measure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // OnMeasure runs on every call; Android skips it when the specs equal the last pass's
            // and no layout was requested, and keeps the earlier measured size.
            _measuredDimensionSet = false;
            OnMeasure(widthMeasureSpec, heightMeasureSpec);
            if (!_measuredDimensionSet)
                throw new Java.Lang.IllegalStateException(
                    $"View with id {_id}: {GetType().FullName}#onMeasure() did not set the measured dimension by calling setMeasuredDimension()");
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) =>
            SetMeasuredDimension(GetDefaultSize(SuggestedMinimumWidth, widthMeasureSpec),
                GetDefaultSize(SuggestedMinimumHeight, heightMeasureSpec));

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            _measuredWidth = measuredWidth;
            _measuredHeight = measuredHeight;
            _measuredDimensionSet = true;
        }

        public static int GetDefaultSize(int size, int measureSpec) =>
            MeasureSpec.GetMode(measureSpec) switch
            {
                MeasureSpecMode.Unspecified => size,
                _ => MeasureSpec.GetSize(measureSpec),
            };

        public static int ResolveSize(int size, int measureSpec)
        {
            var specSize = MeasureSpec.GetSize(measureSpec);
            return MeasureSpec.GetMode(measureSpec) switch
            {
                MeasureSpecMode.AtMost => Math.Min(size, specSize),
                MeasureSpecMode.Exactly => specSize,
                _ => size,
            };
        }

        public void Layout(int l, int t, int r, int b)
        {
            int oldL = _left, oldT = _top, oldR = _right, oldB = _bottom;
            var changed = l != oldL || t != oldT || r != oldR || b != oldB;
            _left = l;
            _top = t;
            _right = r;
            _bottom = b;
            if (changed || _layoutRequested)
            {
                OnLayout(changed, l, t, r, b);
                _layoutRequested = false;
                if (_layoutChangeListeners != null)
                    foreach (var listener in _layoutChangeListeners.ToArray())
                        listener.OnLayoutChange(this, l, t, r, b, oldL, oldT, oldR, oldB);
            }
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
        }

        public virtual void RequestLayout()
        {
            _layoutRequested = true;
            if (_parent is View p)
            {
                if (!p._layoutRequested)
                    p.RequestLayout();
            }
            else
            {
                ScheduleTraversal();
            }
        }

        private bool _traversalScheduled;
        private const long FrameMillis = 16;

        /// <summary>
        /// As a window's view root: an attached root whose layout was requested is measured to the screen and laid out
        /// on the next frame of the looper.
        /// </summary>
        private void ScheduleTraversal()
        {
            if (_traversalScheduled || !_attached || _parent != null)
                return;
            _traversalScheduled = true;
            MainHandler.PostDelayed(PerformTraversal, FrameMillis);
        }

        private void PerformTraversal()
        {
            _traversalScheduled = false;
            if (!_attached || _parent != null || Handle == IntPtr.Zero)
                return;
            var metrics = Context?.Resources?.DisplayMetrics;
            var width = metrics?.WidthPixels ?? 0;
            var height = metrics?.HeightPixels ?? 0;
            Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
            Layout(0, 0, MeasuredWidth, MeasuredHeight);
        }

        /// <summary>Called by the inflater after the view's children from XML have been added.</summary>
        protected internal virtual void OnFinishInflate()
        {
        }

        // ---- lookup -------------------------------------------------------------------------------------

        public View? FindViewById(int id) => id == NoId ? null : FindViewTraversal(id);

        internal virtual View? FindViewTraversal(int id) => id == _id ? this : null;

        /// <summary>As Xamarin: null when absent; a view of another type is an invalid cast.</summary>
        public T? FindViewById<T>(int id) where T : View
        {
            var view = FindViewById(id);
            return view switch
            {
                null => null,
                T t => t,
                _ => throw new InvalidCastException($"Unable to convert instance of type '{view.GetType().FullName}' to type '{typeof(T).FullName}'."),
            };
        }

        public T RequireViewById<T>(int id) where T : View
        {
            var view = FindViewById(id) ?? throw new Java.Lang.IllegalArgumentException("ID does not reference a View inside this View");
            return view as T ?? throw new InvalidCastException($"Unable to convert instance of type '{view.GetType().FullName}' to type '{typeof(T).FullName}'.");
        }

        // ---- visibility ---------------------------------------------------------------------------------

        /// <summary>Visible itself and through every ancestor, and attached to a window.</summary>
        public virtual bool IsShown
        {
            get
            {
                View? v = this;
                while (v != null)
                {
                    if (v._visibility != ViewStates.Visible)
                        return false;
                    if (v._parent == null)
                        return v._attached;
                    v = v._parent as View;
                }

                return false;
            }
        }

        internal virtual void DispatchVisibilityChanged(View changedView, ViewStates visibility) =>
            OnVisibilityChanged(changedView, visibility);

        protected virtual void OnVisibilityChanged(View changedView, ViewStates visibility)
        {
        }

        // ---- attachment and deferred work ---------------------------------------------------------------

        public virtual Handler? Handler => _attached ? MainHandler : null;

        [ThreadStatic] private static Handler? _mainHandler;

        internal static Handler MainHandler => _mainHandler ??= new Handler(Looper.MainLooper);

        public virtual IBinder? WindowToken => _attached ? _windowToken : null;

        internal void DispatchAttachedToWindow() => DispatchAttachedToWindow(new Binder());

        internal virtual void DispatchAttachedToWindow(IBinder token)
        {
            if (_attached)
                return;
            _attached = true;
            _windowToken = token;
            OnAttachedToWindow();
            if (_parent == null)
            {
                _layoutRequested = true;
                ScheduleTraversal();
            }
            if (_pendingRuns != null)
            {
                foreach (var (action, delay) in _pendingRuns)
                    MainHandler.PostDelayed(action, delay);
                _pendingRuns = null;
            }
        }

        internal virtual void DispatchDetachedFromWindow()
        {
            if (!_attached)
                return;
            OnDetachedFromWindow();
            _attached = false;
            _windowToken = null;
        }

        protected virtual void OnAttachedToWindow()
        {
        }

        protected virtual void OnDetachedFromWindow()
        {
        }

        /// <summary>Runs the action on the looper after the delay; a detached view keeps it until attached.</summary>
        public bool PostDelayed(Action action, long delayMillis)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));
            if (_attached)
                return MainHandler.PostDelayed(action, delayMillis);
            (_pendingRuns ??= new()).Add((action, delayMillis));
            return true;
        }

        // ---- animation ----------------------------------------------------------------------------------

        public ViewPropertyAnimator Animate() => _animator ??= new ViewPropertyAnimator(this);

        /// <summary>
        /// Does nothing; Android's ClearAnimation cancels and removes an Animation set on the view.
        /// Neither version touches the animator that Animate returns.
        /// </summary>
        public void ClearAnimation()
        {
        }

        // ---- clicks, touches, keys ----------------------------------------------------------------------

        public virtual void SetOnClickListener(IOnClickListener? l)
        {
            if (!_clickable)
                Clickable = true;
            _onClickListener = l;
        }

        public event EventHandler? Click
        {
            add
            {
                if (_onClickListener is not ClickImplementor impl)
                {
                    impl = new ClickImplementor(this);
                    SetOnClickListener(impl);
                }

                impl.Handler += value;
            }
            remove
            {
                if (_onClickListener is ClickImplementor impl)
                {
                    impl.Handler -= value;
                    if (impl.Handler == null)
                        SetOnClickListener(null);
                }
            }
        }

        public virtual bool PerformClick()
        {
            var listener = _onClickListener;
            // The click event goes out before the listener runs, so a TextView's event carries its
            // text from before the click; Android calls the listener first and sends ViewClicked
            // afterwards.
            SendAccessibilityEvent(EventTypes.ViewClicked);
            if (listener == null)
                return false;
            listener.OnClick(this);
            return true;
        }

        public virtual void SetOnTouchListener(IOnTouchListener? l) => _onTouchListener = l;

        /// <summary>The touch listener first, then OnTouchEvent unless the listener consumed the event.</summary>
        public virtual bool DispatchTouchEvent(MotionEvent? e)
        {
            if (e == null)
                return false;
            if (_enabled && _onTouchListener != null && _onTouchListener.OnTouch(this, e))
                return true;
            return OnTouchEvent(e);
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            var clickable = _clickable;
            if (!_enabled)
            {
                if ((e.Action & MotionEventActions.Mask) == MotionEventActions.Up)
                    Pressed = false;
                return clickable;
            }

            if (!clickable)
                return false;
            // Press and click happen at once on the calling thread: Up runs PerformClick
            // synchronously, and Move never cancels the press. Android posts the click to the
            // handler and drops the press once the pointer moves outside the view.
            switch (e.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.Down:
                    Pressed = true;
                    break;
                case MotionEventActions.Up:
                    var wasPressed = _pressed;
                    Pressed = false;
                    if (wasPressed)
                        PerformClick();
                    break;
                case MotionEventActions.Cancel:
                    Pressed = false;
                    break;
            }

            return true;
        }

        /// <summary>OnKeyDown/OnKeyUp by the event's action.</summary>
        public virtual bool DispatchKeyEvent(KeyEvent? e)
        {
            if (e == null)
                return false;
            return e.Action switch
            {
                KeyEventActions.Down => OnKeyDown(e.KeyCode, e),
                KeyEventActions.Up => OnKeyUp(e.KeyCode, e),
                _ => false,
            };
        }

        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent? e)
        {
            // A disabled view returns false here, so the confirm key goes unconsumed. Android's
            // OnKeyDown and OnKeyUp return true for a confirm key on a disabled view.
            if (KeyEvent.IsConfirmKey(keyCode) && _enabled && _clickable)
            {
                Pressed = true;
                return true;
            }

            return false;
        }

        public virtual bool OnKeyUp(Keycode keyCode, KeyEvent? e)
        {
            if (KeyEvent.IsConfirmKey(keyCode) && _enabled && _clickable && _pressed)
            {
                Pressed = false;
                return PerformClick();
            }

            return false;
        }

        // ---- focus --------------------------------------------------------------------------------------

        public virtual bool IsFocused => _focused;

        public virtual bool HasFocus => _focused;

        public virtual View? FindFocus() => _focused ? this : null;

        public virtual IOnFocusChangeListener? OnFocusChangeListener
        {
            get => _onFocusChangeListener;
            set => _onFocusChangeListener = value;
        }

        public event EventHandler<FocusChangeEventArgs>? FocusChange
        {
            add
            {
                if (_onFocusChangeListener is not FocusChangeImplementor impl)
                {
                    impl = new FocusChangeImplementor(this);
                    OnFocusChangeListener = impl;
                }

                impl.Handler += value;
            }
            remove
            {
                if (_onFocusChangeListener is FocusChangeImplementor impl)
                {
                    impl.Handler -= value;
                    if (impl.Handler == null)
                        OnFocusChangeListener = null;
                }
            }
        }

        internal bool CanTakeFocus => _focusable && _enabled && _visibility == ViewStates.Visible;

        public bool RequestFocus() => RequestFocus(FocusSearchDirection.Down, null);

        public virtual bool RequestFocus(FocusSearchDirection direction, Rect? previouslyFocusedRect) =>
            RequestFocusNoSearch(direction, previouslyFocusedRect);

        internal bool RequestFocusNoSearch(FocusSearchDirection direction, Rect? previouslyFocusedRect)
        {
            // Being focusable, enabled and visible is enough here; Android in touch mode also
            // requires focusableInTouchMode.
            if (!CanTakeFocus)
                return false;
            for (var p = _parent as View; p != null; p = p._parent as View)
                if (p is ViewGroup g && g.DescendantFocusability == DescendantFocusability.BlockDescendants)
                    return false;
            if (_focused)
                return true;
            var current = RootView.FindFocus();
            if (current != null && current != this)
                current.LoseFocus(direction);
            _focused = true;
            RefreshDrawableState();
            OnFocusChanged(true, direction, previouslyFocusedRect);
            (this as Widget.TextView)?.RelayFocusChanged(true);
            return true;
        }

        private void LoseFocus(FocusSearchDirection direction)
        {
            if (!_focused)
                return;
            _focused = false;
            RefreshDrawableState();
            OnFocusChanged(false, direction, null);
            (this as Widget.TextView)?.RelayFocusChanged(false);
        }

        /// <summary>
        /// This only drops focus, and no view takes it next. Android, when not in touch mode, then
        /// gives focus to the first focusable view from the top.
        /// </summary>
        public virtual void ClearFocus() => LoseFocus(FocusSearchDirection.Forward);

        internal void ClearFocusInside() => FindFocus()?.ClearFocus();

        protected virtual void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect? previouslyFocusedRect)
        {
            if (!gainFocus)
                _pressed = false;
            else
                SendAccessibilityEvent(EventTypes.ViewFocused);
            _onFocusChangeListener?.OnFocusChange(this, gainFocus);
        }

        // ---- accessibility ------------------------------------------------------------------------------

        internal ImportantForAccessibility ImportantForAccessibilityValue;
        internal bool AccessibilityHeadingValue;
        internal bool ScreenReaderFocusableValue;

        public virtual ImportantForAccessibility ImportantForAccessibility
        {
            get => ImportantForAccessibilityValue;
            set => ImportantForAccessibilityValue = value;
        }

        public virtual bool AccessibilityHeading
        {
            get => AccessibilityHeadingValue;
            set => AccessibilityHeadingValue = value;
        }

        public virtual bool ScreenReaderFocusable
        {
            get => ScreenReaderFocusableValue;
            set => ScreenReaderFocusableValue = value;
        }

        public bool IsAccessibilityFocused => _accessibilityFocused;

        public virtual void AnnounceForAccessibility(string? text)
        {
            if (string.IsNullOrEmpty(text))
                return;
            var e = AccessibilityEvent.Obtain(EventTypes.Announcement);
            e.Text.Add(text);
            SendAccessibilityEventUnchecked(e);
        }

        public virtual void SendAccessibilityEvent(EventTypes eventType)
        {
            var e = AccessibilityEvent.Obtain(eventType);
            if (this is Widget.TextView tv && tv.Text is { Length: > 0 } text)
                e.Text.Add(text);
            SendAccessibilityEventUnchecked(e);
        }

        public virtual void SendAccessibilityEventUnchecked(AccessibilityEvent? e)
        {
            if (e == null)
                return;
            e.Source = this;
            e.ClassName = GetType().FullName;
            e.ContentDescription = _contentDescription;
            var manager = Context?.GetSystemService(Context.AccessibilityService) as AccessibilityManager;
            if (manager != null && manager.IsEnabled)
                manager.SendAccessibilityEvent(e);
        }

        public virtual bool PerformAccessibilityAction(Accessibility.Action action, Bundle? arguments)
        {
            switch (action)
            {
                case Accessibility.Action.AccessibilityFocus:
                    if (_accessibilityFocused)
                        return false;
                    // The flag is kept per view, so several views can be accessibility-focused at
                    // once, and none loses it when another gains it; Android keeps one
                    // accessibility-focused view per window and clears the previous one.
                    _accessibilityFocused = true;
                    SendAccessibilityEvent(EventTypes.ViewAccessibilityFocused);
                    return true;
                case Accessibility.Action.ClearAccessibilityFocus:
                    if (!_accessibilityFocused)
                        return false;
                    _accessibilityFocused = false;
                    SendAccessibilityEvent(EventTypes.ViewAccessibilityFocusCleared);
                    return true;
                case Accessibility.Action.Click:
                    // Returns false when no click listener is set, because PerformClick does;
                    // Android's click action returns true for any clickable view once it has
                    // performed the click.
                    return _enabled && _clickable && PerformClick();
                case Accessibility.Action.Focus:
                    return RequestFocus();
                case Accessibility.Action.ClearFocus:
                    if (!_focused)
                        return false;
                    ClearFocus();
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>The node a screen reader would read: the view's own description, or its delegate's.</summary>
        public AccessibilityNodeInfo CreateAccessibilityNodeInfo()
        {
            var info = AccessibilityNodeInfo.Obtain(this);
            if (CompatAccessibilityDelegate is AndroidX.Core.View.AccessibilityDelegateCompat compat)
                compat.OnInitializeAccessibilityNodeInfo(this, AndroidX.Core.View.Accessibility.AccessibilityNodeInfoCompat.Wrap(info));
            else
                OnInitializeAccessibilityNodeInfo(info);
            return info;
        }

        public virtual void OnInitializeAccessibilityNodeInfo(AccessibilityNodeInfo info)
        {
            info.ClassName = GetType().FullName;
            info.ContentDescription = _contentDescription;
            info.Enabled = _enabled;
            info.Clickable = _clickable;
            info.Focusable = _focusable;
            info.Focused = _focused;
            info.Selected = _selected;
            info.Heading = AccessibilityHeadingValue;
            info.ScreenReaderFocusable = ScreenReaderFocusableValue;
            info.VisibleToUser = IsShown;
            if (_clickable && _enabled)
                info.AddAction(AccessibilityNodeInfo.ActionClick);
            // A focused view gets no focus action at all; Android gives it ActionClearFocus
            // instead, and also adds the accessibility-focus actions that this stub never adds.
            if (_focusable && !_focused)
                info.AddAction(AccessibilityNodeInfo.ActionFocus);
        }

        // ---- listener implementors (as Xamarin's events wrap the Java listeners) ----------------------------

        private sealed class ClickImplementor : Java.Lang.Object, IOnClickListener
        {
            private readonly View _sender;
            public EventHandler? Handler;

            public ClickImplementor(View sender) => _sender = sender;

            public void OnClick(View? v) => Handler?.Invoke(_sender, EventArgs.Empty);
        }

        private sealed class FocusChangeImplementor : Java.Lang.Object, IOnFocusChangeListener
        {
            private readonly View _sender;
            public EventHandler<FocusChangeEventArgs>? Handler;

            public FocusChangeImplementor(View sender) => _sender = sender;

            public void OnFocusChange(View? v, bool hasFocus) => Handler?.Invoke(_sender, new FocusChangeEventArgs(hasFocus));
        }

        private sealed class LayoutChangeImplementor : Java.Lang.Object, IOnLayoutChangeListener
        {
            private readonly View _sender;
            public EventHandler<LayoutChangeEventArgs>? Handler;

            public LayoutChangeImplementor(View sender) => _sender = sender;

            public void OnLayoutChange(View? v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom) =>
                Handler?.Invoke(_sender, new LayoutChangeEventArgs(v, left, top, right, bottom, oldLeft, oldTop, oldRight, oldBottom));
        }

        public void AddOnLayoutChangeListener(IOnLayoutChangeListener? listener)
        {
            if (listener != null)
                (_layoutChangeListeners ??= new()).Add(listener);
        }

        public void RemoveOnLayoutChangeListener(IOnLayoutChangeListener? listener) => _layoutChangeListeners?.Remove(listener!);

        public event EventHandler<LayoutChangeEventArgs>? LayoutChange
        {
            add
            {
                var impl = _layoutChangeListeners?.Find(l => l is LayoutChangeImplementor) as LayoutChangeImplementor;
                if (impl == null)
                {
                    impl = new LayoutChangeImplementor(this);
                    AddOnLayoutChangeListener(impl);
                }

                impl.Handler += value;
            }
            remove
            {
                if (_layoutChangeListeners?.Find(l => l is LayoutChangeImplementor) is LayoutChangeImplementor impl)
                {
                    impl.Handler -= value;
                    if (impl.Handler == null)
                        RemoveOnLayoutChangeListener(impl);
                }
            }
        }

        // ---- nested types -------------------------------------------------------------------------------

        public partial interface IOnClickListener : IJavaObject
        {
            void OnClick(View? v);
        }

        public partial interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View? v, MotionEvent? e);
        }

        public partial interface IOnFocusChangeListener : IJavaObject
        {
            void OnFocusChange(View? v, bool hasFocus);
        }

        public partial interface IOnLayoutChangeListener : IJavaObject
        {
            void OnLayoutChange(View? v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom);
        }

        public partial class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }

        public partial class LayoutChangeEventArgs : EventArgs
        {
            public LayoutChangeEventArgs(View? v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
            {
                V = v;
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
                OldLeft = oldLeft;
                OldTop = oldTop;
                OldRight = oldRight;
                OldBottom = oldBottom;
            }

            public View? V { get; }
            public int Left { get; }
            public int Top { get; }
            public int Right { get; }
            public int Bottom { get; }
            public int OldLeft { get; }
            public int OldTop { get; }
            public int OldRight { get; }
            public int OldBottom { get; }
        }

        /// <summary>Packs a size and a mode into one int: the mode in the top two bits.</summary>
        public static partial class MeasureSpec
        {
            private const int ModeShift = 30;
            private const int ModeMask = 0x3 << ModeShift;

            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int)mode & ModeMask);

            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);

            public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;
        }
    }
}
