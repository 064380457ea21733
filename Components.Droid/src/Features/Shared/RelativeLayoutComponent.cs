/*
 * Base for RelativeLayout views whose content comes from a layout resource. Both constructors
 * inflate ContentResourceId into this view and then call OnContentViewInflated. Afterwards,
 * SetProps passes props through a helper to the subclass's SetPropsImpl.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Annotations;
using Prirotra;
using Prirotra.Redux;

namespace Components.Droid.Features.Shared;

/// <summary>
/// The RelativeLayout twin of Component: the layout from ContentResourceId is inflated into this
/// RelativeLayout, and the state comes through SetProps.
/// </summary>
public abstract class RelativeLayoutComponent<TProps> : RelativeLayout, ISetProps<TProps> where TProps : class
{
    [IdRes]
    protected abstract int ContentResourceId { get; }

    /// <summary>
    /// Assigned in Initialise rather than in an initializer; default! only silences the null check
    /// until then.
    /// </summary>
    private SetPropsHelper<TProps> _propsHelper = default!;

    protected RelativeLayoutComponent(Context context) : base(context)
    {
        // Initialise runs inside this base constructor, before the subclass constructor body.
        // ContentResourceId and OnContentViewInflated therefore must not depend on anything that
        // body sets.
        Initialise();
    }

    protected RelativeLayoutComponent(Context context, IAttributeSet? attrs) : base(context, attrs)
    {
        Initialise();
    }

    public void SetProps(TProps newProps)
    {
        Argv.NotNull(newProps);
        this.EnsureNotDisposed();

        _propsHelper.SetProps(newProps);
    }

    protected abstract void OnContentViewInflated();

    protected abstract void SetPropsImpl(TProps newProps);

    private void Initialise()
    {
        _propsHelper = new SetPropsHelper<TProps>(SetPropsImpl);

        LayoutInflater.From(Context)!
            .Inflate(ContentResourceId, this);
        OnContentViewInflated();
    }
}
