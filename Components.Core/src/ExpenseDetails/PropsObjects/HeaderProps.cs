using JetBrains.Annotations;
using Components.Core.Features.Shared.Mcg;
using Components.Core.Features.Shared.Tag;
using Prirotra;

namespace Components.Core.Features.ExpenseDetails.PropsObjects;

/// <summary>
/// Header of the expense details page. The merchant group and the tag are optional: null or
/// empty hides them.
/// </summary>
[PublicAPI]
public sealed record HeaderProps(string SupplierName, string? MerchantGroup, TagProps? Tag, McgIconProps McgImage)
{
    public string SupplierName { get; } = Argv.NotNullOrEmpty(SupplierName, nameof(SupplierName));

    public McgIconProps McgImage { get; } = Argv.NotNull(McgImage, nameof(McgImage));
}
