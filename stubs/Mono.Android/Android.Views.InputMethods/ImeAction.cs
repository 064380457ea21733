// Stand-in for Mono.Android's Android.Views.InputMethods ImeAction and EditorInfo (values as on Android).
namespace Android.Views.InputMethods
{
    [System.Flags]
    public enum ImeAction
    {
        Unspecified = 0,
        ImeNull = 0,
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
        Previous = 7,
        ImeMaskAction = 255,
        NoExtractUi = 268435456,
        NoFullscreen = 33554432,
    }

    public partial class EditorInfo : Java.Lang.Object
    {
        public ImeAction ImeOptions { get; set; }

        public Android.Text.InputTypes InputType { get; set; }
    }
}
