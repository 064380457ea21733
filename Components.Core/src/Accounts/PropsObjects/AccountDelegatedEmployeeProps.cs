/*
 * Props for one delegated employee: a name, a narration phrase and that employee's account items.
 * As an AccountItemProps it can itself sit in such an item list.
 */
using Prirotra;

namespace Components.Core.Features.Accounts.PropsObjects;

public class AccountDelegatedEmployeeProps : AccountItemProps
{
    public AccountDelegatedEmployeeProps(string name, IVirtualizedArray<AccountItemProps> accounts, string narrationPhrase)
    {
        Name = name;
        Accounts = accounts;
        NarrationPhrase = narrationPhrase;
    }

    public string Name { get; }
    public IVirtualizedArray<AccountItemProps> Accounts { get; }
    public string NarrationPhrase { get; }
}
