/*
 * Empty-state view that shows an icon, an optional title and a message taken from EmptyViewProps.
 * The constructor inflates empty_view and resolves the three children with RequireViewById, so a
 * missing id fails at construction time rather than later. SetPropsImpl turns the icon name into a
 * drawable resource, and the narration phrase becomes the whole view's ContentDescription. Dispose
 * releases the three child references before calling base.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Common.Core.Helpers;
using Components.Core.Features.Shared;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using ImageView = Android.Widget.ImageView;

namespace Components.Droid.Features.Shared;

public class EmptyView : AndroidX.ConstraintLayout.Widget.ConstraintLayout, ISetProps<EmptyViewProps>
{
    private readonly SetPropsHelper<EmptyViewProps> _props;
    private ImageView _icon = default!;
    private MdsLabel _titleLabel = default!;
    private MdsLabel _messageLabel = default!;

    public EmptyView(Context context, IAttributeSet? attrs = null) : base(context, attrs)
    {
        Argv.NotNull(context);
        // The children must be inflated before they are looked up below and before any props
        // arrive.
        LayoutInflater.From(Context)!.Inflate(Resource.Layout.empty_view, this);

        _icon = RequireViewById<ImageView>(Resource.Id.icon);
        _titleLabel = RequireViewById<MdsLabel>(Resource.Id.title);
        _messageLabel = RequireViewById<MdsLabel>(Resource.Id.message);

        _props = new SetPropsHelper<EmptyViewProps>(SetPropsImpl);
    }

    public void SetProps(EmptyViewProps newProps)
    {
        Argv.NotNull(newProps);
        this.EnsureNotDisposed();

        _props.SetProps(newProps);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.SafeDispose(ref _icon);
            this.SafeDispose(ref _titleLabel);
            this.SafeDispose(ref _messageLabel);
        }
        base.Dispose(disposing);
    }

    private void SetPropsImpl(EmptyViewProps newProps)
    {
        _icon.SetImageResource(Context.ToImageResourceId(newProps.IconName));
        _messageLabel.Text = newProps.Message;
        ContentDescription = newProps.NarrationPhrase;

        // An empty title is set to Gone, not Invisible, so it takes up no layout space and the
        // message moves up.
        if (newProps.Title.IsEmpty())
        {
            _titleLabel.Visibility = ViewStates.Gone;
        }
        else
        {
            // Visibility is set back explicitly because earlier props may have hidden the title.
            _titleLabel.Visibility = ViewStates.Visible;
            _titleLabel.Text = newProps.Title;
        }
    }
}
