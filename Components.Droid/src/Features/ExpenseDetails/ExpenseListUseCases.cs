// ExpenseDetailsPageComponent imports Common.Core.UseCases.ExpenseList, and no line of 003 needs a
// type from it. A namespace without types is not written to an assembly, so it is declared here, in
// the assembly whose using names it.
namespace Common.Core.UseCases.ExpenseList
{
}
