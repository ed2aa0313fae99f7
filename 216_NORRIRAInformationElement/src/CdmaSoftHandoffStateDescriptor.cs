/*
 * Describes the CdmaSoftHandoffState information element purely through attributes: a network
 * layer 3 measurement for Cdma and Evdo, with values from the CdmaSoftHandoffStateValue
 * enumeration, no location or group, and a single accessor on the information element itself, plus
 * one shared descriptor object exposed through Instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using static NORRIRA.DataModel.MeasurementCategory;
    using static NORRIRA.Domain.Refinement.GroupCategory;
    using static NORRIRA.Domain.Refinement.MiscCategory;
    using static NORRIRA.IdentityRepository.InformationElementIdentity;
    using static NORRIRA.IdentityRepository.RadioTechnology;

    /// <summary>
    /// Cdma SoftHandoffState descriptor.
    /// </summary>
    [MeasurementCategory(NetworkLayer3)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
    [ContainedEnumeration(typeof(Refinement.Utility.CdmaSoftHandoffStateValue))]
    [MiscCategory(NonLocation)]
    [Group(GroupCategory.None)]
    [Description(CdmaSoftHandoffStateProduced)]
    [SinglePropertyAccessor(PropertyAccessorType.InformationElement)]
    public sealed partial class CdmaSoftHandoffStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
      /// <summary>
      /// One and only instance of the CdmaSoftHandoffState Descriptor.
      /// </summary>
      private static readonly CdmaSoftHandoffStateDescriptor OneAndOnlyInstance = new CdmaSoftHandoffStateDescriptor();

      /// <summary>
      /// Gets the one and only instance of CdmaSoftHandoffState descriptor.
      /// </summary>
      public static CdmaSoftHandoffStateDescriptor Instance
      {
        // Read-only access, since there is no setter, so the shared descriptor cannot be replaced
        // through this property.
        get
        {
          // Each call returns the same object, built once when the static readonly field is
          // initialized.
          return OneAndOnlyInstance;
        }
      }
    }
}
