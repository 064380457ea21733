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

        public KeyEventActions Action { get; }

        public Keycode KeyCode { get; }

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
        private MotionEvent(MotionEventActions action, float x, float y)
        {
            Action = action;
            _x = x;
            _y = y;
        }

        private float _x;
        private float _y;

        /// <summary>
        /// Keeps only the action and the position; the down time, event time and meta state that
        /// Android stores on the event are dropped here.
        /// </summary>
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) =>
            new(action, x, y);

        public MotionEventActions Action { get; set; }

        public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;

        public float GetX() => _x;

        public float GetY() => _y;
    }
}
