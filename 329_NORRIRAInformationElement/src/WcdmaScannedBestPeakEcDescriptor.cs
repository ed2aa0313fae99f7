/*
 * Describes a scanned-cell WCDMA element for the Utran accessor whose units come from
 * UtranRscpDescriptorBase. It exposes one shared instance and builds WcdmaScannedBestPeakEc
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

  [ContractType(typeof(InformationElementContract<double?[]>))]
  [MultiplePropertyAccessor(PropertyAccessorType.Utran, InformationElementDimensionIdentity.ScannedCell)]
  [MeasurementCategory(MeasurementCategory.Wcdma)]
  [Description(InformationElementIdentity.WcdmaScannedBestPeakEc)]
  [RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.Wcdma)]
  public sealed partial class WcdmaScannedBestPeakEcDescriptor : UtranRscpDescriptorBase
  {
    /// <summary>
    /// Built once by the static initializer and returned by Instance, so all callers share it.
    /// </summary>
    private static readonly WcdmaScannedBestPeakEcDescriptor OneAndOnlyInstance = new WcdmaScannedBestPeakEcDescriptor();

    public static WcdmaScannedBestPeakEcDescriptor Instance
    {
      get
      {
        return WcdmaScannedBestPeakEcDescriptor.OneAndOnlyInstance;
      }
    }

    /// <summary>
    /// The cast mirrors the ContractType attribute; any other contract type throws
    /// InvalidCastException here.
    /// </summary>
    protected override InformationElement FromContract(InformationElementContract informationElementContract)
    {
      return (InformationElement) new WcdmaScannedBestPeakEc((InformationElementContract<double?[]>) informationElementContract);
    }
  }
}
