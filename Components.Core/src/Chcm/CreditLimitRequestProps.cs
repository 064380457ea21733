/*
 * Holds the texts, current inputs, validation messages and change callbacks for the credit limit
 * request form. Labels, the information text and the current limit must be non-empty. The three
 * input values and their error strings are stored as given, so an untouched form can pass null or
 * empty values and a field without an error can pass null. All properties are get-only, so showing
 * a new input value or error means building a new instance.
 */
using Prirotra;
using System;

namespace Components.Core.Features.Chcm
{
    public class CreditLimitRequestProps
    {
        public CreditLimitRequestProps(string informationText,
            string requestNameTitle, string requestNameValue, string requestNameError,
            string currentCreditLimitTitle, string currentCreditLimitValue,
            string newCreditLimitTitle, string newCreditLimitValue, string newCreditLimitError,
            string commentsTitle, string commentsValue, string commentsError,
            Action<string> requestNameChanged, Action<string> newCreditLimitChanged, Action<string> commentsChanged)
        {
            InformationText = Argv.NotNullOrEmpty(informationText, nameof(informationText));
            RequestNameTitle = Argv.NotNullOrEmpty(requestNameTitle, nameof(requestNameTitle));
            CurrentCreditLimitTitle = Argv.NotNullOrEmpty(currentCreditLimitTitle, nameof(currentCreditLimitTitle));
            CurrentCreditLimitValue = Argv.NotNullOrEmpty(currentCreditLimitValue, nameof(currentCreditLimitValue));
            NewCreditLimitTitle = Argv.NotNullOrEmpty(newCreditLimitTitle, nameof(newCreditLimitTitle));
            CommentsTitle = Argv.NotNullOrEmpty(commentsTitle, nameof(commentsTitle));


            // No check on these six: a blank request name, new limit or comment is accepted as a
            // starting state, and null or empty error strings are accepted too.
            RequestNameValue = requestNameValue;
            NewCreditLimitValue = newCreditLimitValue;
            CommentsValue = commentsValue;
            // Each field's change callback receives a string and must be non-null, so every input
            // has somewhere to report edits.
            RequestNameChanged = Argv.NotNull(requestNameChanged, nameof(requestNameChanged));
            NewCreditLimitChanged = Argv.NotNull(newCreditLimitChanged, nameof(newCreditLimitChanged));
            CommentsChanged = Argv.NotNull(commentsChanged, nameof(commentsChanged));
            RequestNameError = requestNameError;
            NewCreditLimitError = newCreditLimitError;
            CommentsError = commentsError;
        }

        public string InformationText { get; }
        public string RequestNameTitle { get; }
        public string RequestNameValue { get; }
        public string RequestNameError { get; }
        public string CurrentCreditLimitTitle { get; }
        public string CurrentCreditLimitValue { get; }
        public string NewCreditLimitTitle { get; }
        public string NewCreditLimitValue { get; }
        public string NewCreditLimitError { get; }
        public string CommentsTitle { get; }
        public string CommentsValue { get; }
        public string CommentsError { get; }
        public Action<string> RequestNameChanged { get; }
        public Action<string> NewCreditLimitChanged { get; }
        public Action<string> CommentsChanged { get; }
    }
}
