/*
 * Gives the text form of the EPS session-management state values that this element holds as a
 * read-only list of nullable enums, by delegating to the enum's StringValue extension.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
  using SM = EpsSmStateValue;
  public sealed partial class EpsSmState : InformationElementIReadOnlyListNullableEnum<EpsSmState, SM>
  {
    /// <summary>
    /// The unit is ignored, so the text depends only on the enum value.
    /// </summary>
    protected override string ToString(SM value, Unit unit)
    {
      return value.StringValue();
    }
  }
}
