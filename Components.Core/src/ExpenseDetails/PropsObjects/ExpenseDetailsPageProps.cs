/*
 * Models the expense details page as a closed set of two states: Init, which only signals the
 * spinner, and Loaded, which carries the props for each page section. Both states pass through the
 * private base constructor, which reads DisplaySpinner from a BaseArgs. A consumer can therefore
 * read the spinner flag from the base type and downcast to Loaded to reach the section props.
 * Loaded checks its required sections with Argv.NotNull when it is built, so readers can skip null
 * checks on those properties but must still check InfoAttributesProps and Attachments.
 */
using Components.Core.Features.Expense;
using Components.Core.Features.Shared;
using Components.Core.Features.Shared.Attachments;
using Components.Core.Features.Shared.BottomActionBar;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;
using Prirotra;
using JetBrains.Annotations;
using BottomActionBarPropsBase = Components.Core.Features.Shared.BottomActionBar.BottomActionBarProps.Props;

namespace Components.Core.Features.ExpenseDetails.PropsObjects
{
    /// <summary>
    /// The JetBrains annotation marks the type as used from outside, so inspections do not flag its
    /// members as unused.
    /// </summary>
    [PublicAPI]
    public class ExpenseDetailsPageProps
    {
        /// <summary>
        /// The private constructor restricts the page to the nested Init and Loaded states.
        /// </summary>
        private ExpenseDetailsPageProps(BaseArgs baseArgs)
        {
            // The argument is checked before its DisplaySpinner is read.
            Argv.NotNull(baseArgs, nameof(baseArgs));
            DisplaySpinner = baseArgs.DisplaySpinner;
        }

        public bool DisplaySpinner { get; }

        /// <summary>
        /// Bundles the base constructor's inputs, which is only the spinner flag at present.
        /// </summary>
        public class BaseArgs
        {
            public BaseArgs(bool displaySpinner)
            {
                DisplaySpinner = displaySpinner;
            }

            public bool DisplaySpinner { get; }
        }

        public class Init : ExpenseDetailsPageProps
        {
            /// <summary>
            /// Init is the loading state and always shows the spinner.
            /// </summary>
            public Init() : base(new BaseArgs(displaySpinner: true)) { }
        }

        /// <summary>
        /// Loaded always passes displaySpinner false, so of the two states only Init shows the
        /// spinner.
        /// </summary>
        public class Loaded : ExpenseDetailsPageProps
        {
            public Loaded(
                HeaderProps header,
                TransactionDetailsProps transactionDetails,
                InfoRequiredProps infoRequiredProps,
                InfoAttributesProps infoAttributesProps,
                AttachmentsProps attachments,
                CodingSectionProps coding,
                DescriptionProps descriptionProps,
                ApprovalRulesSectionProps approvalRuleSection,
                BottomActionBarPropsBase bottomActionBar,
                OptionsDrawerProps optionsDrawerProps,
                LoadingProps.Props loadingProps)
                : base(new BaseArgs(displaySpinner: false))
            {
                // Argv.NotNull returns its argument, which lets each check and its assignment
                // share one line.
                Header = Argv.NotNull(header, nameof(header));
                TransactionDetails = Argv.NotNull(transactionDetails, nameof(transactionDetails));
                // A non-null value is required even with no banner; pass an
                // InfoRequiredProps.Hidden.
                InfoRequiredProps = Argv.NotNull(infoRequiredProps, nameof(infoRequiredProps));
                // Info attributes and attachments are optional and may be null; every other
                // section is required.
                InfoAttributesProps = infoAttributesProps;
                Attachments = attachments;
                Coding = Argv.NotNull(coding, nameof(coding));
                DescriptionProps = Argv.NotNull(descriptionProps, nameof(descriptionProps));
                // The approval section must be non-null even when not shown; pass
                // ApprovalRulesSectionProps.Hidden.Instance rather than null.
                ApprovalRuleSection = Argv.NotNull(approvalRuleSection, nameof(approvalRuleSection));
                BottomActionBar = Argv.NotNull(bottomActionBar, nameof(bottomActionBar));
                OptionsDrawerProps = Argv.NotNull(optionsDrawerProps, nameof(optionsDrawerProps));
                LoadingProps = Argv.NotNull(loadingProps, nameof(loadingProps));
            }

            public DescriptionProps DescriptionProps { get; }
            public ApprovalRulesSectionProps ApprovalRuleSection { get; }
            public HeaderProps Header { get; }
            public TransactionDetailsProps TransactionDetails { get; }
            /// <summary>
            /// This may be null, as the constructor allows.
            /// </summary>
            public AttachmentsProps Attachments { get; }
            public CodingSectionProps Coding { get; }
            public InfoRequiredProps InfoRequiredProps { get; }

            /// <summary>
            /// This may be null, as the constructor allows.
            /// </summary>
            public InfoAttributesProps InfoAttributesProps { get; }
            /// <summary>
            /// BottomActionBarPropsBase is the file's alias for BottomActionBarProps.Props.
            /// </summary>
            public BottomActionBarPropsBase BottomActionBar { get; }
            public OptionsDrawerProps OptionsDrawerProps { get; }
            /// <summary>
            /// This is kept separate from DisplaySpinner, which stays false in this state whatever
            /// these props hold.
            /// </summary>
            public LoadingProps.Props LoadingProps { get; }
        }
    }
}
