// The app's part, played by a console program: an activity that installs the views' factories on its layout
// inflater as the app's activity does, shows the accounts list with two accounts, and prints its view tree (the
// stand-in's dump: class, #id, [visibility], text).
using System.Collections.Generic;
using System.Collections.Immutable;
using Android.OS;
using Android.Util;
using Android.Views;
using AndroidX.AppCompat.App;
using AndroidX.Core.View;
using Components.Core.Features.Accounts.PropsObjects;
using Components.Droid.Features.Accounts;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Wallet = Components.Core.Features.Accounts.PropsObjects.AccountListItemProps.LoadedWithWalletInfo;

var activity = new MainActivity();
activity.Launch();
Console.Write(ViewDump.Dump(activity.Window.DecorView));

internal sealed class MainActivity : AppCompatActivity
{
    public MainActivity() => SetTheme(Resource.Style.Theme_Mds);

    protected override void OnCreate(Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        LayoutInflaterCompat.SetFactory2(LayoutInflater, new ViewFactory());

        var accountList = (AccountListComponent)LayoutInflater.InflateXml(
            "<components.AccountListComponent xmlns:android='http://schemas.android.com/apk/res/android' android:layout_width='match_parent' android:layout_height='match_parent' />",
            Window.ContentParent, false)!;
        SetContentView(accountList);

        var accounts = ImmutableArray.Create<AccountListItemProps>(
            new AccountListItemProps.Loaded("Travel card", "Visa •••• 4821", "€1,250.00", () => Console.WriteLine("Travel card tapped"),
                "Available", "bubble_filled", "#1F6FB2", "Travel card, available €1,250.00", true),
            new Wallet("Office supplies", "Mastercard •••• 0937", "€312.40", () => Console.WriteLine("Office supplies tapped"),
                "Balance", "bubble_filled", "#B2591F", "Office supplies, balance €312.40", true, Wallet.WalletInfoType.GooglePayWarning, "Not added to Google Pay"));
        accountList.SetProps(new AccountsPageProps.AccountsList(
            VirtualizedArray.Create(accounts, account => account), ImmutableArray<AccountDelegatedEmployeeProps>.Empty,
            false, new List<string>(), null!, null!, _ => Console.WriteLine("Refreshing"), null!));
    }

    /// <summary>The "components." tags go to 003's factory, the "mds." tags to the design system's.</summary>
    private sealed class ViewFactory : Java.Lang.Object, LayoutInflater.IFactory2
    {
        public View? OnCreateView(View? parent, string name, Android.Content.Context context, IAttributeSet attrs) =>
            OnCreateView(name, context, attrs);

        public View? OnCreateView(string name, Android.Content.Context context, IAttributeSet attrs) =>
            ComponentFactory.OnCreate(name, context, attrs) ?? MdsControlFactory.OnCreateView(name, context, attrs);
    }
}
