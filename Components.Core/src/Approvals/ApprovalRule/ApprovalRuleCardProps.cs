/*
 * Immutable props for one approval rule card; the redeclared get-only properties check each
 * argument once at construction, and with no init accessors a with expression can't replace them,
 * so new values go through the constructor.
 */
using System.Collections.Immutable;
using JetBrains.Annotations;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;
using Components.Core.Features.Shared.Tag;
using Prirotra;

namespace Components.Core.Features.Approvals.ApprovalRule;

/// <summary>
/// One approval rule card. A null comment section hides it; the options drawer decides whether
/// the option or the reset button shows.
/// </summary>
[PublicAPI]
public sealed record ApprovalRuleCardProps(
    string Title,
    string RuleSubtitle,
    string ApproversSubtitle,
    TagProps Status,
    ImmutableArray<ApproverNameProps> Approvers,
    ApprovalCommentSectionProps? CommentSectionProps,
    OptionsDrawerProps OptionsDrawerProps,
    string OptionButtonTitle,
    string ResetButtonTitle)
{
    /// <summary>
    /// Only the title must be non-empty; the subtitles and button titles may be empty but not null.
    /// </summary>
    public string Title { get; } = Argv.NotNullOrEmpty(Title, nameof(Title));

    public string RuleSubtitle { get; } = Argv.NotNull(RuleSubtitle, nameof(RuleSubtitle));

    public string ApproversSubtitle { get; } = Argv.NotNull(ApproversSubtitle, nameof(ApproversSubtitle));

    public TagProps Status { get; } = Argv.NotNull(Status, nameof(Status));

    /// <summary>
    /// An empty approver list passes; a default ImmutableArray does not.
    /// </summary>
    public ImmutableArray<ApproverNameProps> Approvers { get; } = Argv.IsInitialized(Approvers, nameof(Approvers));

    /// <summary>
    /// CommentSectionProps is not redeclared, so it has no check and null goes through.
    /// </summary>
    public OptionsDrawerProps OptionsDrawerProps { get; } = Argv.NotNull(OptionsDrawerProps, nameof(OptionsDrawerProps));

    public string OptionButtonTitle { get; } = Argv.NotNull(OptionButtonTitle, nameof(OptionButtonTitle));

    public string ResetButtonTitle { get; } = Argv.NotNull(ResetButtonTitle, nameof(ResetButtonTitle));
}
