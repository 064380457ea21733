// Stand-in only (no Android counterpart): a text dump of a view tree, one line per view, indented by depth: the class,
// "#id_name" (the resource entry name, or the number), the visibility when not visible, the text a view shows
// (its text, else its hint or content description) and a text field's error after "!".
using System.Text;
using Android.Content.Res;
using Android.Widget;
using Google.Android.Material.TextField;

namespace Android.Views
{
    public static class ViewDump
    {
        public static string Dump(View? root)
        {
            var text = new StringBuilder();
            if (root != null)
                Append(text, root, 0);
            return text.ToString();
        }

        private static void Append(StringBuilder text, View view, int depth)
        {
            text.Append(' ', depth * 2).Append(view.GetType().Name);
            if (view.Id != View.NoId)
                text.Append(" #").Append(IdName(view.Id));
            if (view.Visibility != ViewStates.Visible)
                text.Append(" [").Append(view.Visibility.ToString().ToLowerInvariant()).Append(']');
            var shown = view switch
            {
                TextView tv => !string.IsNullOrEmpty(tv.Text) ? tv.Text : tv.Hint,
                TextInputLayout field => field.Hint,
                _ => null,
            };
            shown ??= view.ContentDescription;
            if (!string.IsNullOrEmpty(shown))
                text.Append(" \"").Append(shown.Replace("\n", "\\n")).Append('"');
            if (view is TextInputLayout { Error: { Length: > 0 } error })
                text.Append(" !\"").Append(error).Append('"');
            text.Append('\n');

            if (view is ViewGroup group)
            {
                for (var i = 0; i < group.ChildCount; i++)
                {
                    if (group.GetChildAt(i) is { } child)
                        Append(text, child, depth + 1);
                }
            }
        }

        private static string IdName(int id) =>
            ResourceTable.Find(id)?.Name ?? "0x" + id.ToString("x");
    }
}
