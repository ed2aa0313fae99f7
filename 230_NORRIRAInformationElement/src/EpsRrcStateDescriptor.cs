/*
 * Describes the LTE RRC state information element as a single read-write property and turns its
 * contract back into an element object. One descriptor is built in the static constructor and
 * handed out through Instance. FromContract is the base class's conversion hook, and it wraps the
 * contract in a new EpsRrcState.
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
  [Description(InformationElementIdentity.EpsRrcState), ContractType(typeof(InformationElementContract<short>)), ContainedEnumeration(typeof(EpsRrcStateValue)), MiscCategory((MiscCategory.UeState)), RadioTechnology((NORRIRA.IdentityRepository.RadioTechnology.Lte)), SinglePropertyAccessor((PropertyAccessorType.ReadWrite))]
  public sealed partial class EpsRrcStateDescriptor : ConcreteInformationElementDescriptor<byte>
  {
    /// <summary>
    /// Assigned once by the static constructor, and readonly keeps it from being replaced, so
    /// Instance always returns the same object.
    /// </summary>
    private static readonly EpsRrcStateDescriptor OneAndOnlyInstance;

    #region Static Construction
    /// <summary>
    /// The runtime runs this once, before first use of the type, so concurrent first callers still
    /// share one descriptor.
    /// </summary>
    static EpsRrcStateDescriptor()
    {
      OneAndOnlyInstance = new EpsRrcStateDescriptor();
    }
    #endregion

    #region Property Accessors
    public static EpsRrcStateDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }
    #endregion

    #region Instance Conversion
    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
    {
      // The cast requires a contract of short values, as the ContractType attribute declares; any
      // other contract type throws InvalidCastException.
      return new EpsRrcState((InformationElementContract<short>)informationElementContract);
    }
    #endregion
  }
}
