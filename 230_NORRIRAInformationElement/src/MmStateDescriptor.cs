/*
 * Describes the GSM MM state element as a single read-write property whose values come from
 * MmStateValue. One shared descriptor is built in the static constructor and exposed through
 * Instance.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
  [Description(InformationElementIdentity.MmState)]
  [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
  [MiscCategory(MiscCategory.UeState)]
  [ContainedEnumeration(typeof(MmStateValue))]
  [SinglePropertyAccessor(PropertyAccessorType.ReadWrite)]
  public sealed partial class MmStateDescriptor : ConcreteInformationElementDescriptor<int>
  {
    /// <summary>
    /// Assigned once by the static constructor, and readonly keeps Instance returning the same
    /// object.
    /// </summary>
    private static readonly MmStateDescriptor m_instance;

    #region Static Construction
    static MmStateDescriptor()
    {
      m_instance = new MmStateDescriptor();
    }
    #endregion

    #region Property Accessors
    public static MmStateDescriptor Instance
    {
      get
      {
        return m_instance;
      }
    }
    #endregion
  }
}
