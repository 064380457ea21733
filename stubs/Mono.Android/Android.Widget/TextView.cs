// Stand-in for Mono.Android's Android.Widget.TextView: the text (a char sequence, or an editable
// SpannableStringBuilder for edit texts), hint, colours resolved against the view's state, lines/ellipsis,
// input type, IME options, key listener, input filters, text watchers and editor actions. Setting text runs the
// filters and tells the watchers before/on/after the change, as Android does; edits made through EditableText
// reach the same watchers.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;
using AttrR = Android.Resource.Attribute;

namespace Android.Widget
{
    public partial class TextView : View
    {
        private ICharSequence _text = new Java.Lang.String(string.Empty);
        private string? _hint;
        private ColorStateList? _textColors;
        private readonly List<ITextWatcher> _watchers = new();
        private IInputFilter[] _filters = Array.Empty<IInputFilter>();
        private InputTypes _inputType;
        private IKeyListener? _keyListener;
        private TextUtils.TruncateAt? _ellipsize;
        private int _maxLines = int.MaxValue;
        private bool _singleLine;
        private float _textSize;
        private IOnEditorActionListener? _editorActionListener;
        private readonly Drawable?[] _compound = new Drawable?[4];
        private ChangeWatcher? _changeWatcher;
        private int _selectionStart = -1;
        private int _selectionEnd = -1;

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public TextView(Context context) : this(context, null)
        {
        }

        public TextView(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public TextView(Context context, IAttributeSet? attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public TextView(Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            _inputType = DefaultEditable ? InputTypes.ClassText : InputTypes.Null;
            ICharSequence? text = null;
            var bufferType = BufferType.Normal;
            using (var a = context.ObtainStyledAttributes(attrs, TextAttrs, defStyleAttr, defStyleRes))
            {
                if (a.HasValue(IndexOf(AttrR.TextAppearance)))
                    ApplyTextAppearance(a.GetResourceId(IndexOf(AttrR.TextAppearance), 0));
                for (var i = 0; i < TextAttrs.Length; i++)
                {
                    if (!a.HasValue(i))
                        continue;
                    switch (TextAttrs[i])
                    {
                        case AttrR.Text: text = new Java.Lang.String(a.GetText(i) ?? string.Empty); break;
                        case AttrR.Hint: _hint = a.GetText(i); break;
                        case AttrR.TextColor: _textColors = a.GetColorStateList(i); break;
                        case AttrR.TextSize: _textSize = a.GetDimensionPixelSize(i, 0); break;
                        case AttrR.TextStyle: Typeface = Typeface.Create(Typeface, (TypefaceStyle)a.GetInt(i, 0)); break;
                        case AttrR.MaxLines: _maxLines = a.GetInt(i, int.MaxValue); break;
                        // android:lines only sets the maximum line count here; Android's TextView
                        // makes it both the minimum and the maximum.
                        case AttrR.Lines: _maxLines = a.GetInt(i, 1); break;
                        case AttrR.SingleLine:
                            _singleLine = a.GetBoolean(i, false);
                            if (_singleLine) _maxLines = 1;
                            break;
                        case AttrR.Ellipsize:
                            _ellipsize = a.GetInt(i, 0) switch
                            {
                                1 => TextUtils.TruncateAt.Start,
                                2 => TextUtils.TruncateAt.Middle,
                                3 => TextUtils.TruncateAt.End,
                                4 => TextUtils.TruncateAt.Marquee,
                                _ => null,
                            };
                            break;
                        case AttrR.InputType: _inputType = (InputTypes)a.GetInt(i, 0); break;
                        case AttrR.ImeOptions: ImeOptionsValue = (ImeAction)a.GetInt(i, 0); break;
                        case AttrR.MaxLength:
                            _filters = new IInputFilter[] { new InputFilterLengthFilter(a.GetInt(i, -1)) };
                            break;
                    }
                }

                a.Recycle();
            }

            if (DefaultEditable)
                bufferType = BufferType.Editable;
            ApplyPasswordTransformation();
            SetTextCore(text ?? new Java.Lang.String(string.Empty), bufferType, notify: false);
        }

        private static readonly int[] TextAttrs =
        {
            AttrR.TextAppearance, AttrR.Text, AttrR.Hint, AttrR.TextColor, AttrR.TextSize, AttrR.TextStyle, AttrR.MaxLines,
            AttrR.Lines, AttrR.SingleLine, AttrR.Ellipsize, AttrR.InputType, AttrR.ImeOptions, AttrR.MaxLength,
        };

        private static int IndexOf(int attr) => Array.IndexOf(TextAttrs, attr);

        /// <summary>Edit texts hold an editable buffer and take focus and clicks by default.</summary>
        protected virtual bool DefaultEditable => false;

        internal override bool DefaultFocusable => DefaultEditable;

        internal override bool DefaultClickable => DefaultEditable;

        // ---- text ---------------------------------------------------------------------------------------

        public string? Text
        {
            get => _text.ToString();
            set => SetText(new Java.Lang.String(value ?? string.Empty), BufferType.Normal);
        }

        public ICharSequence? TextFormatted
        {
            get => _text;
            set => SetText(value, BufferType.Normal);
        }

        public IEditable? EditableText => _text as IEditable;

        public int Length() => _text.Length();

        public void SetText(ICharSequence? text, BufferType? type) => SetTextCore(text ?? new Java.Lang.String(string.Empty), type ?? BufferType.Normal, notify: true);

        private void SetTextCore(ICharSequence text, BufferType type, bool notify)
        {
            foreach (var filter in _filters)
            {
                var filtered = filter.FilterFormatted(text, 0, text.Length(), new SpannableString(string.Empty), 0, 0);
                if (filtered != null)
                    text = filtered;
            }

            var old = _text;
            var oldLength = old.Length();
            if (notify)
                SendBeforeTextChanged(old, 0, oldLength, text.Length());

            if (DefaultEditable || type == BufferType.Editable)
            {
                if (_text is SpannableStringBuilder previous && _changeWatcher != null)
                    previous.RemoveSpan(_changeWatcher);
                var editable = new SpannableStringBuilder(text);
                editable.SetFilters(_filters);
                _changeWatcher ??= new ChangeWatcher(this);
                editable.SetSpan(_changeWatcher, 0, editable.Length(), SpanTypes.InclusiveInclusive);
                _text = editable;
                _selectionStart = _selectionEnd = 0;
            }
            else if (type == BufferType.Spannable)
            {
                _text = new SpannableString(text);
            }
            else
            {
                _text = text;
            }

            if (notify)
            {
                SendOnTextChanged(_text, 0, oldLength, _text.Length());
                // Watchers get AfterTextChanged only when the new buffer is editable. Android's
                // TextView makes the buffer editable whenever watchers or a key listener are
                // attached, so there the watchers of a plain text view also get AfterTextChanged.
                if (_text is IEditable e)
                    SendAfterTextChanged(e);
                RequestLayout();
            }
        }

        // ---- watchers -----------------------------------------------------------------------------------

        public virtual void AddTextChangedListener(ITextWatcher? watcher)
        {
            if (watcher != null)
                _watchers.Add(watcher);
        }

        public virtual void RemoveTextChangedListener(ITextWatcher? watcher)
        {
            if (watcher != null)
                _watchers.Remove(watcher);
        }

        private void SendBeforeTextChanged(ICharSequence text, int start, int before, int after)
        {
            foreach (var w in _watchers.ToArray())
                w.BeforeTextChanged(text, start, before, after);
        }

        private void SendOnTextChanged(ICharSequence text, int start, int before, int after)
        {
            foreach (var w in _watchers.ToArray())
                w.OnTextChanged(text, start, before, after);
        }

        private void SendAfterTextChanged(IEditable text)
        {
            foreach (var w in _watchers.ToArray())
                w.AfterTextChanged(text);
        }

        /// <summary>Attached to the editable; relays its edits to the view's watchers (as Android's ChangeWatcher).</summary>
        private sealed class ChangeWatcher : Java.Lang.Object, ITextWatcher
        {
            private readonly TextView _owner;

            public ChangeWatcher(TextView owner) => _owner = owner;

            public void BeforeTextChanged(ICharSequence? s, int start, int count, int after) =>
                _owner.SendBeforeTextChanged(s!, start, count, after);

            public void OnTextChanged(ICharSequence? s, int start, int before, int count)
            {
                _owner._selectionStart = _owner._selectionEnd = start + count;
                _owner.SendOnTextChanged(s!, start, before, count);
            }

            public void AfterTextChanged(IEditable? s) => _owner.SendAfterTextChanged(s!);
        }

        // ---- filters, input type, keys ------------------------------------------------------------------

        public virtual void SetFilters(IInputFilter[]? filters)
        {
            _filters = filters ?? throw new Java.Lang.IllegalArgumentException();
            if (_text is IEditable editable)
                editable.SetFilters(filters);
        }

        public virtual InputTypes InputType
        {
            get => _inputType;
            set
            {
                _inputType = value;
                ApplyPasswordTransformation();
            }
        }

        private void ApplyPasswordTransformation()
        {
            var cls = _inputType & InputTypes.MaskClass;
            var variation = _inputType & InputTypes.MaskVariation;
            var password = (cls == InputTypes.ClassText && (variation == InputTypes.TextVariationPassword || variation == InputTypes.TextVariationWebPassword))
                           || (cls == InputTypes.ClassNumber && variation == InputTypes.NumberVariationPassword);
            if (password)
                TransformationMethod = PasswordTransformationMethod.Instance;
            else if (TransformationMethod is PasswordTransformationMethod)
                TransformationMethod = null;
        }

        public virtual ITransformationMethod? TransformationMethod { get; set; }

        /// <summary>What the view displays: the text through the transformation method (password dots), if any.</summary>
        public string DisplayedText => TransformationMethod?.GetTransformationFormatted(_text, this)?.ToString() ?? _text.ToString();

        public virtual IKeyListener? KeyListener
        {
            get => _keyListener;
            set
            {
                _keyListener = value;
                if (value != null)
                    _inputType = value.InputType;
            }
        }

        internal ImeAction ImeOptionsValue;

        public virtual ImeAction ImeOptions
        {
            get => ImeOptionsValue;
            set => ImeOptionsValue = value;
        }

        public virtual void SetOnEditorActionListener(IOnEditorActionListener? l) => _editorActionListener = l;

        public event EventHandler<EditorActionEventArgs>? EditorAction
        {
            add
            {
                if (_editorActionListener is not EditorActionImplementor impl)
                {
                    impl = new EditorActionImplementor(this);
                    SetOnEditorActionListener(impl);
                }

                impl.Handler += value;
            }
            remove
            {
                if (_editorActionListener is EditorActionImplementor impl)
                {
                    impl.Handler -= value;
                    if (impl.Handler == null)
                        SetOnEditorActionListener(null);
                }
            }
        }

        /// <summary>The IME performed an action (e.g. Done): the listener first; Next otherwise moves focus on.</summary>
        public virtual void OnEditorAction(ImeAction actionCode)
        {
            if (_editorActionListener != null && _editorActionListener.OnEditorAction(this, actionCode, null))
                return;
            // Done clears focus in this stub, but Android's TextView instead hides the soft
            // keyboard and leaves focus in place. Android also handles Previous by moving focus
            // backwards, which is not done here.
            if (actionCode == ImeAction.Next)
                FocusNext();
            else if (actionCode == ImeAction.Done)
                ClearFocus();
        }

        /// <summary>
        /// Moves focus to the first view after this one, in depth-first order over the whole tree,
        /// whose RequestFocus succeeds. Android instead searches forward by nextFocusForward and
        /// on-screen position.
        /// </summary>
        private void FocusNext()
        {
            var all = new List<View>();
            Collect(RootView, all);
            var index = all.IndexOf(this);
            for (var i = index + 1; i < all.Count; i++)
                if (all[i].RequestFocus())
                    return;

            static void Collect(View v, List<View> into)
            {
                into.Add(v);
                if (v is ViewGroup g)
                    foreach (var c in g.Children)
                        Collect(c, into);
            }
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent? e)
        {
            if (keyCode is Keycode.Enter or Keycode.NumpadEnter && _editorActionListener != null &&
                _editorActionListener.OnEditorAction(this, ImeAction.Unspecified, e))
                return true;
            if (_text is IEditable editable && Enabled)
            {
                if (_keyListener != null)
                {
                    if (_keyListener.OnKeyDown(this, editable, keyCode, e))
                        return true;
                }
                else if (e != null && e.UnicodeChar != 0)
                {
                    var at = Math.Clamp(_selectionStart < 0 ? editable.Length() : _selectionStart, 0, editable.Length());
                    editable.Insert(at, new Java.Lang.String(((char)e.UnicodeChar).ToString()));
                    return true;
                }
                else if (keyCode == Keycode.Del && editable.Length() > 0)
                {
                    var at = Math.Clamp(_selectionStart < 0 ? editable.Length() : _selectionStart, 0, editable.Length());
                    if (at > 0)
                        editable.Delete(at - 1, at);
                    return true;
                }
            }

            return base.OnKeyDown(keyCode, e);
        }

        public override bool OnKeyUp(Keycode keyCode, KeyEvent? e)
        {
            if (keyCode is Keycode.Enter or Keycode.NumpadEnter && _editorActionListener != null &&
                _editorActionListener.OnEditorAction(this, ImeAction.Unspecified, e))
                return true;
            if (_text is IEditable editable && _keyListener != null && _keyListener.OnKeyUp(this, editable, keyCode, e))
                return true;
            return base.OnKeyUp(keyCode, e);
        }

        // ---- selection (edit texts) ---------------------------------------------------------------------

        public int SelectionStart => _selectionStart;

        public int SelectionEnd => _selectionEnd;

        internal void SetSelectionCore(int start, int stop)
        {
            if (_text is not IEditable)
                throw new Java.Lang.IllegalArgumentException("Text is not editable");
            var length = _text.Length();
            if (start < 0 || start > length || stop < 0 || stop > length)
                throw new Java.Lang.IndexOutOfBoundsException($"setSpan ({start} ... {stop}) ends beyond length {length}");
            _selectionStart = start;
            _selectionEnd = stop;
        }

        // ---- appearance ---------------------------------------------------------------------------------

        public string? Hint
        {
            get => _hint;
            set => _hint = value;
        }

        public virtual void SetTextColor(Color color) => _textColors = ColorStateList.ValueOf(color);

        public virtual void SetTextColor(ColorStateList? colors) =>
            _textColors = colors ?? throw new Java.Lang.NullPointerException();

        /// <summary>The text colour for the view's current state (enabled, selected, focused...).</summary>
        public virtual int CurrentTextColor =>
            _textColors?.GetColorForState(GetDrawableState(), Color.Black) ?? Color.Black;

        /// <summary>Text size in pixels.</summary>
        public virtual float TextSize
        {
            get => _textSize;
            set => SetTextSize(ComplexUnitType.Sp, value);
        }

        public virtual void SetTextSize(ComplexUnitType unit, float size) =>
            _textSize = TypedValue.ApplyDimension(unit, size, Context.Resources!.DisplayMetrics);

        public virtual Typeface? Typeface { get; set; }

        private void ApplyTextAppearance(int resId)
        {
            if (resId == 0)
                return;
            using var a = Context.ObtainStyledAttributes(resId, new[] { AttrR.TextColor, AttrR.TextSize, AttrR.TextStyle });
            if (a.HasValue(0)) _textColors = a.GetColorStateList(0);
            if (a.HasValue(1)) _textSize = a.GetDimensionPixelSize(1, 0);
            if (a.HasValue(2)) Typeface = Typeface.Create(Typeface, (TypefaceStyle)a.GetInt(2, 0));
            a.Recycle();
        }

        // ---- lines --------------------------------------------------------------------------------------

        public virtual TextUtils.TruncateAt? Ellipsize
        {
            get => _ellipsize;
            set
            {
                _ellipsize = value;
                RequestLayout();
            }
        }

        public virtual int MaxLines => _maxLines;

        public virtual void SetMaxLines(int maxLines)
        {
            _maxLines = maxLines;
            RequestLayout();
        }

        public virtual void SetLines(int lines)
        {
            // Only the maximum is set; Android's setLines fixes the minimum as well, so short text
            // still takes that many lines of height.
            _maxLines = lines;
            RequestLayout();
        }

        public virtual void SetSingleLine() => SetSingleLine(true);

        /// <summary>Single line means one line (max and min); back to multi-line lifts the maximum.</summary>
        public virtual void SetSingleLine(bool singleLine)
        {
            _singleLine = singleLine;
            if (_text is IEditable)
                _inputType = singleLine ? _inputType & ~InputTypes.TextFlagMultiLine : _inputType | InputTypes.TextFlagMultiLine;
            if (singleLine)
                SetLines(1);
            else
                SetMaxLines(int.MaxValue);
        }

        // ---- compound drawables -------------------------------------------------------------------------

        public virtual void SetCompoundDrawablesWithIntrinsicBounds(Drawable? left, Drawable? top, Drawable? right, Drawable? bottom) =>
            SetCompoundDrawables(left, top, right, bottom);

        /// <summary>
        /// The intrinsic-bounds variant above forwards here unchanged. Android first sets each
        /// drawable's bounds to its intrinsic size, and both Android versions request a new layout,
        /// which these do not.
        /// </summary>
        public virtual void SetCompoundDrawables(Drawable? left, Drawable? top, Drawable? right, Drawable? bottom)
        {
            _compound[0] = left;
            _compound[1] = top;
            _compound[2] = right;
            _compound[3] = bottom;
        }

        public Drawable?[] GetCompoundDrawables() => (Drawable?[])_compound.Clone();

        // ---- accessibility ------------------------------------------------------------------------------

        public override void OnInitializeAccessibilityNodeInfo(Android.Views.Accessibility.AccessibilityNodeInfo info)
        {
            base.OnInitializeAccessibilityNodeInfo(info);
            info.Text = _text.ToString();
            info.HintText = _hint;
            info.Editable = _text is IEditable;
        }

        // ---- nested types -------------------------------------------------------------------------------

        public partial interface IOnEditorActionListener : IJavaObject
        {
            bool OnEditorAction(TextView? v, ImeAction actionId, KeyEvent? e);
        }

        private sealed class EditorActionImplementor : Java.Lang.Object, IOnEditorActionListener
        {
            private readonly TextView _sender;
            public EventHandler<EditorActionEventArgs>? Handler;

            public EditorActionImplementor(TextView sender) => _sender = sender;

            public bool OnEditorAction(TextView? v, ImeAction actionId, KeyEvent? e)
            {
                var args = new EditorActionEventArgs(true, actionId, e);
                Handler?.Invoke(_sender, args);
                return args.Handled;
            }
        }

        public partial class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent? e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }

            public ImeAction ActionId { get; }

            public KeyEvent? Event { get; }
        }

        public sealed partial class BufferType : Java.Lang.Object
        {
            private readonly string _name;

            private BufferType(string name)
            {
                _name = name;
            }

            public static BufferType? Normal { get; } = new("NORMAL");
            public static BufferType? Spannable { get; } = new("SPANNABLE");
            public static BufferType? Editable { get; } = new("EDITABLE");

            public override string ToString() => _name;
        }
    }
}
