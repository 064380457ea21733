// Stand-in for the platform's context implementation behind Mono.Android's contexts: every context reads the app's
// resources (from the designer assembly); each base context (one per activity, as on Android) has its own Resources
// object (configuration, display metrics), theme and system services (layout inflater, input method, accessibility,
// telephony), so what one activity changes or records stays its own.
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Telephony;
using Android.Views;
using Android.Views.Accessibility;
using Android.Views.InputMethods;

namespace Android.App
{
    internal sealed class ContextImpl : Context
    {
        private readonly Dictionary<string, Java.Lang.Object> _services = new();
        private readonly Resources _resources = new(null, null);
        private Resources.Theme? _theme;

        public override Resources? Resources => _resources;

        public override Resources.Theme? Theme => _theme ??= _resources.NewTheme();

        public override string? PackageName => ResourceTable.PackageName;

        public override void SetTheme(int resid) => Theme!.ApplyStyle(resid, true);

        public override Java.Lang.Object? GetSystemService(string name)
        {
            lock (_services)
            {
                if (_services.TryGetValue(name, out var service))
                    return service;
                service = name switch
                {
                    LayoutInflaterService => new PhoneLayoutInflater(this),
                    TelephonyService => new TelephonyManager(),
                    InputMethodService => new InputMethodManager(),
                    AccessibilityService => new AccessibilityManager(),
                    _ => null,
                };
                if (service != null)
                    _services[name] = service;
                return service;
            }
        }
    }
}
