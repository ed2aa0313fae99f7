/*
 * Describes the LTE EPS session-management state element, which carries one value per EPS bearer
 * as the MultiplePropertyAccessor dimension, and rebuilds EpsSmState objects from contracts whose
 * payload is an array of nullable ints. As with the other descriptors, one instance is made in the
 * static constructor and exposed through Instance.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
  [Description(InformationElementIdentity.EpsSmState), ContractType(typeof(InformationElementContract<int?[]>)), ContainedEnumeration(typeof(EpsSmStateValue)), MiscCategory(MiscCategory.UeState), RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Lte), MultiplePropertyAccessor(PropertyAccessorType.ReadWrite, InformationElementDimensionIdentity.EpsBearer)]
  public sealed partial class EpsSmStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    private static readonly EpsSmStateDescriptor OnlyInstance;

    #region Static Construction
    static EpsSmStateDescriptor()
    {
      OnlyInstance = new EpsSmStateDescriptor();
    }
    #endregion

    #region Property Accessors
    public static EpsSmStateDescriptor Instance { get { return OnlyInstance; } }
    #endregion

    #region Instance Conversion
    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
    {
      // The cast requires an int?[] contract, matching the ContractType attribute; any other
      // contract type throws InvalidCastException.
      return new EpsSmState((InformationElementContract<int?[]>)contract);
    }
    #endregion
  }
}
