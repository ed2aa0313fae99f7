/*
 * Describes the best aggregated Ec element, one value per UARFCN index, carried in contracts of
 * nullable double arrays. It inherits its units and value range from UtranRscpDescriptorBase
 * instead of defining them here. FromContract rebuilds the element from such a contract.
 */
using System.Resources;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
  [Description(InformationElementIdentity.WcdmaScannedBestAggregatedEc)]
  [MultiplePropertyAccessorAttribute(PropertyAccessorType.Complex, InformationElementDimensionIdentity.UmtsFddUarfcnIndex)]
  [NORRIRA.Refinement.Contract.ContractType(typeof(InformationElementContract<double?[]>))]
  [MeasurementCategory(MeasurementCategory.Scanning)]
  [RadioTechnology(RadioTechnology.Wcdma)]
  public sealed partial class WcdmaScannedBestAggregatedEcDescriptor : UtranRscpDescriptorBase
  {
    /// <summary>
    /// The one instance handed out by Instance and built once for the type.
    /// </summary>
    private static readonly WcdmaScannedBestAggregatedEcDescriptor OneAndOnlyInstance = new WcdmaScannedBestAggregatedEcDescriptor();

    /// <summary>
    /// Hides the base class's Instance with new, so code holding the base type receives the base
    /// instance, not this one.
    /// </summary>
    public static new WcdmaScannedBestAggregatedEcDescriptor Instance
    {
      get
      {
        return WcdmaScannedBestAggregatedEcDescriptor.OneAndOnlyInstance;
      }
    }

    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
    {
      // Casts to the double?[] contract named in ContractType; a contract of any other type throws
      // InvalidCastException.
      return new WcdmaScannedBestAggregatedEc((InformationElementContract<double?[]>)informationElementContract);
    }
  }
}
