/*
 * Footer that either shows a message with a load-more button or collapses, depending on whether
 * the props are Visible or Hidden. The constructor inflates load_more_footer, takes the full width
 * and wraps its height, looks up both children and builds the props helper. A click goes through
 * OnClick, which reads the helper's current props and calls DidClickLoadMoreButton only while they
 * are Visible. A click arriving after a switch to Hidden therefore does nothing.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;
using Common.Core;
using Components.Core.Features.Shared;
using Components.Core.Features.Shared.LoadMoreFooterProps;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.Shared;

public class LoadMoreFooter : AndroidX.ConstraintLayout.Widget.ConstraintLayout, ISetProps<Props>, View.IOnClickListener
{
    private readonly SetPropsHelper<Props> _props;

    private MdsButton _loadMoreButton;
    private MdsLabel _messageLabel;

    public LoadMoreFooter(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        Argv.NotNull(context);

        LayoutInflater.From(Context)!.Inflate(Resource.Layout.load_more_footer, this);
        LayoutParameters = new MarginLayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);

        // FindViewById returns null for a missing id, and the null-forgiving operator lets that
        // through unchecked.
        _messageLabel = FindViewById<MdsLabel>(Resource.Id.message_label)!;
        _loadMoreButton = FindViewById<MdsButton>(Resource.Id.load_more_button)!;

        _props = new SetPropsHelper<Props>(SetPropsImpl);
    }

    public void OnClick(View? v)
    {
        if (_props.Props is Visible visibleProps)
        {
            visibleProps.DidClickLoadMoreButton();
        }
    }

    public void SetProps(Props newProps)
    {
        Argv.NotNull(newProps);
        this.EnsureNotDisposed();

        _props.SetProps(newProps);
    }

    private void SetPropsImpl(Props newProps)
    {
        Argv.NotNull(newProps);

        if (newProps is Visible visibleProps)
        {
            _messageLabel.Text = visibleProps.Message;
            _loadMoreButton.Text = visibleProps.ButtonTitle;
            // This view is its own click listener, so setting it on every Visible render just puts
            // the same listener back.
            _loadMoreButton.SetOnClickListener(this);
            Visibility = ViewStates.Visible;
        }
        else if (newProps is Hidden)
        {
            // Any other Props subtype leaves both the visibility and the labels as they were.
            Visibility = ViewStates.Gone;
        }
    }
}
