/*
 * View for a loading row: it inflates the loading layout and, after being attached to a window,
 * tells its props that it became visible. SetProps only stores the props and changes nothing on
 * screen. The props must be set before the view is attached, because the attach handler
 * dereferences them with no null check.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Common.Core.Helpers;
using Components.Core;
using Components.Droid.Helpers;
using static Prirotra.Argv;
using Prirotra.Redux;

namespace Components.Droid.Features
{
    public sealed class LoadingCellViewHolderContent : FrameLayout, ISetProps<LoadingCellProps>
    {
        private ProgressBar? _progressBar;
        
        public LoadingCellViewHolderContent(Context context) : base(context)
        {
            LayoutInflater.From(Context)!.Inflate(Resource.Layout.LoadingCellViewHolder, this);
            _progressBar = this.RequireViewById<ProgressBar>(Resource.Id.ProgressBar);
        }
        
        public LoadingCellProps? Props { get; private set; }
        
        /// <summary>
        /// Throws on null, so Props stays null only until the first call.
        /// </summary>
        public void SetProps(LoadingCellProps newProps) => Props = NotNull(newProps);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _progressBar);
            base.Dispose(disposing);
        }

        protected override async void OnAttachedToWindow()
        {
            // Yield so that the visibility notification does not run
            // while the view is being attached to the window
            await Task.Yield();
            // If the view is attached before SetProps, this throws NullReferenceException; since
            // the method is async void, no caller receives it.
            Props!.DidBecomeVisible();
            // Because of the yield above, the base attach logic runs after the visibility
            // notification and not during the original attach call.
            base.OnAttachedToWindow();
        }
    }
}
