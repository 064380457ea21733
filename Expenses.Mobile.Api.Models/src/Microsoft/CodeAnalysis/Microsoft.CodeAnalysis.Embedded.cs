#pragma warning disable

namespace Microsoft.CodeAnalysis
{
  /// <summary>
  /// Indicates that the compiler can emit the attributed type into the consuming assembly rather than
  /// referencing it from the containing assembly.
  /// </summary>
  [AttributeUsage(
      AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Delegate |
      AttributeTargets.Enum)]
  internal sealed class EmbeddedAttribute : Attribute;
}
