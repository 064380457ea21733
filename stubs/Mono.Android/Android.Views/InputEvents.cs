// Stand-in for Mono.Android's Android.Views.KeyEvent and MotionEvent: plain event records a host builds and
// dispatches to views (DispatchKeyEvent / DispatchTouchEvent).
namespace Android.Views
{
    public partial class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEvent(long downTime, long eventTime, KeyEventActions action, Keycode code, int repeat)
            : this(action, code)
        {
            DownTime = downTime;
            EventTime = eventTime;
            RepeatCount = repeat;
        }

        public KeyEventActions Action { get; }

        public Keycode KeyCode { get; }

        public long DownTime { get; }

        public long EventTime { get; }

        public int RepeatCount { get; }

        public MetaKeyStates MetaState { get; init; }

        /// <summary>The character the key types (digits, letters, space and a few signs), or 0.</summary>
        public int UnicodeChar => KeyCode switch
        {
            >= Keycode.Num0 and <= Keycode.Num9 => '0' + (KeyCode - Keycode.Num0),
            >= Keycode.A and <= Keycode.Z => ((MetaState & MetaKeyStates.ShiftOn) != 0 ? 'A' : 'a') + (KeyCode - Keycode.A),
            Keycode.Space => ' ',
            Keycode.Comma => ',',
            Keycode.Period => '.',
            Keycode.Minus => '-',
            Keycode.Star => '*',
            Keycode.Pound => '#',
            _ => 0,
        };

        public static bool IsConfirmKey(Keycode keyCode) =>
            keyCode is Keycode.DpadCenter or Keycode.Enter or Keycode.Space or Keycode.NumpadEnter;
    }

    public sealed partial class MotionEvent : Java.Lang.Object
    {
        private MotionEvent(long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
        {
            DownTime = downTime;
            EventTime = eventTime;
            Action = action;
            _x = x;
            _y = y;
            MetaState = metaState;
        }

        private float _x;
        private float _y;

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState) =>
            new(downTime, eventTime, action, x, y, metaState);

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) =>
            new(downTime, eventTime, action, x, y, (MetaKeyStates)metaState);

        public static MotionEvent Obtain(MotionEvent other) =>
            new(other.DownTime, other.EventTime, other.Action, other._x, other._y, other.MetaState);

        public MotionEventActions Action { get; set; }

        public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;

        public long DownTime { get; }

        public long EventTime { get; }

        public MetaKeyStates MetaState { get; }

        public float GetX() => _x;

        public float GetY() => _y;

        public float RawX => _x;

        public float RawY => _y;

        public void OffsetLocation(float deltaX, float deltaY)
        {
            _x += deltaX;
            _y += deltaY;
        }

        public void SetLocation(float x, float y)
        {
            _x = x;
            _y = y;
        }

        public void Recycle()
        {
        }
    }
}
