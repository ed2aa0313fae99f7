/*
 * Describes a scanned-cell WCDMA element for the Utran accessor whose units come from
 * UtranRscpDescriptorBase. It exposes one shared instance and builds WcdmaScannedBestPschEc
 * elements from contracts that carry arrays of nullable doubles.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;

  [RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.Wcdma)]
  [ContractType(typeof(InformationElementContract<double?[]>))]
  [MultiplePropertyAccessor(PropertyAccessorType.Utran, InformationElementDimensionIdentity.ScannedCell)]
  [MeasurementCategory(MeasurementCategory.Wcdma)]
  [Description(InformationElementIdentity.WcdmaScannedBestPschEc)]
  public sealed partial class WcdmaScannedBestPschEcDescriptor : UtranRscpDescriptorBase
  {
    /// <summary>
    /// Built once by the static initializer and returned by Instance, so every caller shares it.
    /// </summary>
    private static readonly WcdmaScannedBestPschEcDescriptor OneAndOnlyInstance = new WcdmaScannedBestPschEcDescriptor();

    public static WcdmaScannedBestPschEcDescriptor Instance
    {
      get
      {
        return WcdmaScannedBestPschEcDescriptor.OneAndOnlyInstance;
      }
    }

    /// <summary>
    /// The cast mirrors the ContractType attribute; a contract of another type throws
    /// InvalidCastException.
    /// </summary>
    protected override InformationElement FromContract(InformationElementContract informationElementContract)
    {
      return (InformationElement) new WcdmaScannedBestPschEc((InformationElementContract<double?[]>) informationElementContract);
    }
  }
}
