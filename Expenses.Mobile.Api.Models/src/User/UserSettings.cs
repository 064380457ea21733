namespace Expenses.Mobile.Api.Models.User
{
    /// <summary>
    /// Settings sent to the phone apps for the signed-in user; a bool left unset deserializes as
    /// false, so an omitted switch hides its feature.
    /// </summary>
    public class UserSettings
    {
        public string Language { get; set; }

        /// <summary>
        /// Determine access to template editor for user in transaction details
        /// </summary>
        public bool CanCreateExpenseTemplates { get; set; } = false;

        /// <summary>
        /// Separators and DateFormat are plain strings that the client uses as given; nothing here
        /// checks them against Language.
        /// </summary>
        public string DecimalSeparator { get; set; }
        /// <summary>
        /// Either nested settings object may be null when the server leaves it out of the payload.
        /// </summary>
        public ExpenseRequestSettings ExpenseRequestSettings { get; set; }
        public ApprovalSettings ApprovalSettings { get; set; }
        public string ThousandSeparator { get; set; }
        public string TimeZone { get; set; }
        public string Forename { get; set; }
        public string Surname { get; set; }
        public string UniqueExternalEmployeeReference { get; set; }
        public string UniqueExternalCompanyReference { get; set; }
        public string DateFormat { get; set; }
        public string EmployeeNameFormat { get; set; }
        /// <summary>
        /// Passed through as a string with no format check in this model.
        /// </summary>
        public string ReturnUrl { get; set; }

        /// <summary>
        /// Used by iOS mobile apps to determe whether to display link to Approval page
        /// based on user's security profile, only used on 18R3+
        /// </summary>
        public bool DisplayApprovalLink { get; set; }

        /// <summary>
        /// Used by iOS mobile apps to determe whether to display link to Sumbmitted Spend Request page
        /// based on user's security profile, only used on 18R3+
        /// </summary>
        public bool DisplaySubmittedTrErLink { get; set; }

        /// <summary>
        /// Used by iOS mobile apps to determe whether to display link to Create Cash page
        /// based on user's security profile, only used on 18R3+
        /// </summary>
        public bool DisplayCreateCash { get; set; }

        /// <summary>
        /// Used by iOS mobile apps to determine whether to display link to My Transactions page
        /// based on user's security profile, only used on 18R3+
        /// </summary>
        public bool DisplayMyTransactions { get; set; }

        /// <summary>
        /// Used by iOS mobile apps to determine whether to display link to Image Library page
        /// based on user's security profile, only used on 18R3+
        /// </summary>
        public bool DisplayImageLibrary { get; set; }

        /// <summary>
        /// Determine whether to disabled expense coding
        /// </summary>
        public bool CodingSystemDisabled { get; set; }
        /// <summary>
        /// Description1ReadOnly and the Description2 fields drive the edit form for the two
        /// transaction descriptions.
        /// </summary>
        public bool Description1ReadOnly { get; set; }
        public string Description1Title { get; set; }
        public bool ShowDescription2 { get; set; }
        /// <summary>
        /// Description2Length is a string, not a number, so the client must parse it before using
        /// it as a limit.
        /// </summary>
        public string Description2Length { get; set; }
        public string Description2Title { get; set; }
        public bool Description2Mandatory { get; set; }
        /// <summary>
        /// MobilePinEnabled defaults to false, so the PIN step is off unless the server sends true.
        /// </summary>
        public bool MobilePinEnabled { get; set; }
        public string UserId { get; set; }

        /// <summary>
        /// Employee Number of the user, only used on 18R3+
        /// </summary>
        public string EmployeeNumber { get; set; }
        /// <summary>
        /// Plain string with no format rule in this model.
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// if set to true then present the 'spendwizard' content on the client.
        /// </summary>
        public bool IsSpendWizardModuleEnabled { get; set; }

        /// <summary>
        /// determines if the Expense report tile should appear on mobile
        /// </summary>
        public bool IsAccountListModuleEnabled { get; set; }

        /// <summary>
        /// determines if the requests tile should appear on mobile
        /// </summary>
        public bool IsRequestsListModuleEnabled { get; set; }

        /// <summary>
        /// determines if push notifications are enabled for this user
        /// </summary>
        public bool IsPushNotificationsModuleEnabled { get; set; }

        /// <summary>
        /// determines if Spend Requests functionality is enabled for this user, only used on 18R3+
        /// </summary>
        public bool IsBasicCashEnabled { get; set; }

        /// <summary>
        /// determines if Expenses functionality is enabled for this user, only used on 18R3+
        /// </summary>
        public bool IsCashExpensesEnabled { get; set; }

        /// <summary>
        /// The DisAllow flags are negative switches; the default of false permits the action.
        /// </summary>
        public bool DisAllowCreateCashExpenses { get; set; }

        /// <summary>
        /// False, the default, leaves the spend wizard currency choice to the client's usual rule.
        /// </summary>
        public bool SpendWizardDefaultToSourceCurrency { get; set; }

        /// <summary>
        /// False by default, so negative cash amounts are accepted unless the server sets this.
        /// </summary>
        public bool DisAllowNegativeCashAmountsOnSpendWizards { get; set; }

        /// <summary>
        /// Used by both iOS and Android device to determine whether to do OCR enrichment, only used on 18R3+
        /// </summary>
        public bool OcrEnrichmentEnabled { get; set; }

        #region Update Availability

        /// <summary>
        /// If true, a new app update is available on the app store.
        /// Ignored from the get-user-settings response and retrieved from the AppVersion response
        /// </summary>
        public bool UpdateAvailable { get; set; }

        /// <summary>
        /// If true, the user must upgrade before continuing to use the app. 
        /// (Always false from get-user-settings because it is determined in the AppVersion response)
        /// </summary>
        public bool ForceUpdate { get; set; }

        /// <summary>
        /// The url to the app store for the currently logged-in site. (Hardcoded to iOS, as it is only used by iOS apps)
        /// </summary>
        public string AppStoreUrl { get; set; }
        #endregion

        /// <summary>
        ///  determines if the user has access to any expense request accounts in the current environment
        /// </summary>
        public bool HasExpenseRequestAccounts { get; set; }

        /// <summary>
        /// determines if multi select functionality is enabled for the user on the Approvals page.
        /// </summary>
        public bool IsMultiSelectApprovalsEnabled { get; set; }

        /// <summary>
        /// determines if ExpenseRequest upper limits are linked to Expense upper limits
        /// </summary>
        public bool IsReceiptLimitLinked { get; set; } = false;

        /// <summary>
        /// if set to true then present the 'approvals and transaction management' content on the client, only used on 18R3+
        /// </summary>
        public bool IsApprovalsManagementModuleEnabled { get; set; }
    }
}
