/*
 * Abstract ConstraintLayout base class for views that are driven by props. The context
 * constructors create the props helper, inflate the subclass's ContentResourceId layout into this
 * view, and then call OnContentViewInflated. The JNI-handle constructor skips inflation and only
 * creates the helper and calls the hook. Subclasses bind their child views in
 * OnContentViewInflated and render in SetPropsImpl, and they read the current state through Props
 * and HasProps.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.Annotations;
using AndroidX.ConstraintLayout.Widget;
using Prirotra;
using Prirotra.Redux;

namespace Components.Droid.Features.Shared;

public abstract class Component<TProps> : ConstraintLayout, ISetProps<TProps> where TProps : class
{
    [IdRes]
    protected abstract int ContentResourceId { get; }

    private SetPropsHelper<TProps> _propsHelper = default!;
    protected TProps Props => _propsHelper.Props;
    protected bool HasProps => _propsHelper.HasProps;

    protected Component(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
        // The native view already holds its inflated content; only bind the managed side to it.
        _propsHelper = new SetPropsHelper<TProps>(SetPropsImpl);
        OnContentViewInflated();
    }

    /// <summary>
    /// ContentResourceId and OnContentViewInflated run during this base construction, before a
    /// subclass constructor body runs, so they must not depend on state that the subclass
    /// constructor sets.
    /// </summary>
    protected Component(Context context) : base(context)
    {
        Initialise();
    }

    protected Component(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        Initialise();
    }

    protected Component(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
    {
        Initialise();
    }

    protected Component(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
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
