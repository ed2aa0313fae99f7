/*
 * Describes the best cell name element, one text value per UARFCN index, carried in contracts of
 * string arrays. It declares no units, since its unit type is NotApplicable. FromContract rebuilds
 * a WcdmaScannedBestCellName from a stored contract.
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

namespace NORRIRA.InformationElement
{
  [Description(InformationElementIdentity.WcdmaScannedBestCellName)]
  [MultiplePropertyAccessorAttribute(PropertyAccessorType.Text, InformationElementDimensionIdentity.UmtsFddUarfcnIndex)]
  [NORRIRA.Refinement.Contract.ContractType(typeof(InformationElementContract<string[]>))]
  [MeasurementCategory(MeasurementCategory.Scanning)]
  [RadioTechnology(RadioTechnology.Wcdma)]
  public sealed partial class WcdmaScannedBestCellNameDescriptor:ConcreteInformationElementDescriptor<NotApplicable>
  {
    /// <summary>
    /// Built once and shared by every caller of Instance.
    /// </summary>
    private static readonly WcdmaScannedBestCellNameDescriptor OneAndOnlyInstance=new WcdmaScannedBestCellNameDescriptor();

    public static WcdmaScannedBestCellNameDescriptor Instance
    {
      get
      {
          return WcdmaScannedBestCellNameDescriptor.OneAndOnlyInstance;
      }
    }
    
    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
    {
        // The cast expects the string[] contract declared in ContractType; any other contract type
        // throws InvalidCastException.
        return new WcdmaScannedBestCellName((InformationElementContract<string[]>)contract);
    }
  }
}
