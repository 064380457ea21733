/*
 * Holds the labels, values and narration phrases for the account details tab as get-only strings
 * set once in the constructor.
 */
using Prirotra;

namespace Components.Core.Features.Accounts.PropsObjects;

public class AccountDetailsTabProps
{
    /// <summary>
    /// All ten parameters are positional strings, so swapping creditLimitText and creditLimit, or
    /// any other pair, at a call site still compiles.
    /// </summary>
    public AccountDetailsTabProps(
        string creditLimitText,
        string amountDueText,
        string dueDateText,
        string creditLimit,
        string amountDue,
        string dueDate,
        string paymentDetailsText,
        string creditLimitNarrationPhrase,
        string amountDueNarrationPhrase,
        string dueDateNarrationPhrase)
    {
        AmountDueText = amountDueText.NotNullOrEmpty(nameof(amountDueText));
        DueDateText = dueDateText.NotNullOrEmpty(nameof(dueDateText));
        AmountDue = amountDue.NotNullOrEmpty(nameof(amountDue));
        // CreditLimit, CreditLimitText, CreditLimitNarrationPhrase and DueDate get no
        // NotNullOrEmpty call, unlike the other six strings, so a view reading them cannot count
        // on that guard having run.
        CreditLimit = creditLimit;
        CreditLimitText = creditLimitText;
        CreditLimitNarrationPhrase = creditLimitNarrationPhrase;
        DueDate = dueDate;
        PaymentDetailsText = paymentDetailsText.NotNullOrEmpty(nameof(paymentDetailsText));
        AmountDueNarrationPhrase = amountDueNarrationPhrase.NotNullOrEmpty(nameof(amountDueNarrationPhrase));
        DueDateNarrationPhrase = dueDateNarrationPhrase.NotNullOrEmpty(nameof(dueDateNarrationPhrase));
    }

    public string CreditLimitText { get; }
    public string AmountDueText { get; }
    public string DueDateText { get; }
    public string CreditLimit { get; }
    public string AmountDue { get; }
    public string DueDate { get; }
    public string PaymentDetailsText { get; }
    public string CreditLimitNarrationPhrase { get; }
    public string AmountDueNarrationPhrase { get; }
    public string DueDateNarrationPhrase { get; }
}
