// Stand-in for Mono.Android's Android.Views.InputMethods ImeAction (values as on Android).
namespace Android.Views.InputMethods
{
    [System.Flags]
    public enum ImeAction
    {
        Unspecified = 0,
        Next = 5,
        Done = 6,
    }
}
