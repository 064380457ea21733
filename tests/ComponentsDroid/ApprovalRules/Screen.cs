using System.Linq;
using Android.Views;
using Android.Widget;

namespace Expenses.Tests.ComponentsDroid.ApprovalRules
{
    internal static class Screen
    {
        /// <summary>The first view of type T under root (root included) showing this text.</summary>
        public static T WithText<T>(View root, string text) where T : TextView =>
            root is T view && view.Text == text
                ? view
                : (root as ViewGroup)?.Children.Select(child => WithText<T>(child, text)).FirstOrDefault(found => found != null)!;
    }
}
