/*
 * Describes one scanned-cell WCDMA information element for the Utran multiple-property accessor,
 * and takes its unit setup from UtranRssiDescriptorBase. A single shared instance is exposed
 * through Instance. FromContract turns a contract whose payload is an array of nullable doubles
 * into a WcdmaScannedBestIo element.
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
  [Description(InformationElementIdentity.WcdmaScannedBestIo)]
  [RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.Wcdma)]
  public sealed partial class WcdmaScannedBestIoDescriptor : UtranRssiDescriptorBase
  {
    /// <summary>
    /// The static initializer creates this once, so every caller of Instance gets the same
    /// descriptor.
    /// </summary>
    private static readonly WcdmaScannedBestIoDescriptor OneAndOnlyInstance = new WcdmaScannedBestIoDescriptor();

    public static WcdmaScannedBestIoDescriptor Instance
    {
      get
      {
        return WcdmaScannedBestIoDescriptor.OneAndOnlyInstance;
      }
    }

    /// <summary>
    /// The cast matches the ContractType attribute; a contract of any other runtime type makes it
    /// throw InvalidCastException.
    /// </summary>
    protected override InformationElement FromContract(InformationElementContract contract)
    {
      return (InformationElement) new WcdmaScannedBestIo((InformationElementContract<double?[]>) contract);
    }
  }
}
