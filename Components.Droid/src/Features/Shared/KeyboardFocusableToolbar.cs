/*
 * MaterialToolbar that marks itself as a keyboard navigation cluster on devices that support it,
 * and restyles children as they are added. Every constructor calls Initialize, which subscribes to
 * ChildViewAdded. A directly added TextView becomes an accessibility heading and an
 * AppCompatImageButton gets a focusable ripple in the mds_active colour. An added ViewGroup gets
 * its own handler that gives each later child a ripple with useBounded set.
 * RequestAccessibilityFocusOnBackButton moves screen-reader focus to the first image button, and
 * Dispose removes both handlers.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using Google.Android.Material.AppBar;
using Components.Droid.Extensions;
using Components.Droid.Helpers;
using Android.Graphics;
using AndroidX.AppCompat.App;

namespace Components.Droid.Features.Shared;

/// <summary>
/// It makes current toolbar focusable with a keyboard tab.
/// </summary>
public class KeyboardFocusableToolbar : MaterialToolbar
{
    protected KeyboardFocusableToolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
        Initialize();
    }

    public KeyboardFocusableToolbar(Context context) : base(context)
    {
        Initialize();
    }

    public KeyboardFocusableToolbar(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        Initialize();
    }

    public KeyboardFocusableToolbar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
    {
        Initialize();
    }

    /// <summary>
    /// It should be used if Keyboard navigation is used to move focus this component.
    /// Without it the screen reader focus will point to the view under this one.
    /// </summary>
    public void RequestAccessibilityFocusOnBackButton()
    {
        for (var i = 0; i < ChildCount; i++)
        {
            var child = GetChildAt(i);
            // The first AppCompatImageButton among the direct children gets focus; if there is
            // none, the call does nothing.
            if (child is AppCompatImageButton)
            {
                child.AccessibilityFocus();
                return;
            }
        }
    }

    private void Initialize()
    {
        KeyboardNavigationClusterHelper.SetKeyboardNavigationClusterOnSupportedDevice(this, true);
        // Only children added after this subscription are restyled; children that already exist
        // are left as they are.
        ChildViewAdded += OnChildViewAdded;
    }

    private void OnChildViewAdded(object? _, ChildViewAddedEventArgs e)
    {
        if (e.Child == null)
        {
            return;
        }

        // The checks are exclusive and ViewGroup is tested first, so a child gets at most one of
        // the three treatments.
        if (e.Child is ViewGroup viewGroup)
        {
            // The nested handler only sees children added to this group after it subscribes.
            viewGroup.ChildViewAdded += OnChildViewGroupViewAdded;
        }
        else if (e.Child is TextView textView)
        {
            textView.AccessibilityHeading = true;
        }
        else if (e.Child is AppCompatImageButton imageButton)
        {
            var activeColor = ContextCompat.GetColor(Context, Resource.Color.mds_active);
            imageButton.Background = Context.CreateFocusableRippleDrawable(new Color(activeColor));
        }
    }

    private void OnChildViewGroupViewAdded(object? _, ChildViewAddedEventArgs e)
    {
        if (e.Child != null)
        {
            var activeColor = ContextCompat.GetColor(Context, Resource.Color.mds_active);
            // This call passes useBounded: true, whereas the back-button call leaves that argument
            // at its default.
            e.Child.Background = Context.CreateFocusableRippleDrawable(new Color(activeColor), useBounded: true);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            ChildViewAdded -= OnChildViewAdded;

            // Only groups that are still direct children at dispose time are unsubscribed here.
            for (var i = 0; i < ChildCount; i++)
            {
                if (GetChildAt(i) is ViewGroup viewGroup)
                {
                    viewGroup.ChildViewAdded -= OnChildViewGroupViewAdded;
                }
            }
        }

        base.Dispose(disposing);
    }
}
