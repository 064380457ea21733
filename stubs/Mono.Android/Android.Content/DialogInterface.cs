// Stand-in for Mono.Android's Android.Content.IDialogInterface and its listener interfaces.
namespace Android.Content
{
    public partial interface IDialogInterface
    {
    }

    public partial interface IDialogInterfaceOnShowListener
    {
        void OnShow(IDialogInterface? dialog);
    }

    public partial interface IDialogInterfaceOnDismissListener
    {
        void OnDismiss(IDialogInterface? dialog);
    }

    public partial interface IDialogInterfaceOnCancelListener
    {
        void OnCancel(IDialogInterface? dialog);
    }
}
