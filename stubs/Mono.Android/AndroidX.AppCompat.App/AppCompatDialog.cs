// Stand-in for AndroidX.AppCompat.App.AppCompatActivity and AppCompatDialog (as Android's Activity and Dialog here).
using Android.App;
using Android.Content;

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
    }

    public partial class AppCompatDialog : Dialog
    {
        public AppCompatDialog(Context context, int theme) : base(context, theme)
        {
        }
    }
}
