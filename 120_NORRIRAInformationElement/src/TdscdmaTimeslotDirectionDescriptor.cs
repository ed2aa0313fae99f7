/*
 * Describes the TD-SCDMA timeslot direction element through a single shared instance. Its
 * attributes declare TimeslotDirectionValue as the contained enumeration and give a get/set
 * accessor for each entry along the TimeslotDirection dimension. The NotApplicable type argument
 * is used because the element's value is a list rather than a single number.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.Business;
  using NORRIRA.DataModel;
  using NORRIRA.Domain;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement;
  using NORRIRA.Refinement.InformationElement;

  [RadioTechnology(RadioTechnology.Tdscdma), MiscCategory(MiscCategory.Layer3Parameters), Description(InformationElementIdentity.TdscdmaTimeslotDirection), ContainedEnumeration(typeof(TimeslotDirectionValue))]
  [MultiplePropertyAccessor(PropertyAccessorType.GetSet, InformationElementDimensionIdentity.TimeslotDirection)]
  public sealed partial class TdscdmaTimeslotDirectionDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    /// <summary>
    /// Created once when the type is initialized, and returned by Instance on every access.
    /// </summary>
    private readonly static TdscdmaTimeslotDirectionDescriptor OneAndOnlyInstance = new TdscdmaTimeslotDirectionDescriptor();
    
    public static TdscdmaTimeslotDirectionDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }
  }
}
