/*
 * Describes the best aggregated Ec/Io element, one decibel value per UARFCN index, carried in
 * contracts of nullable double arrays. It is a singleton that registers one decibel unit from -30
 * to 0 and splits that range into Bad, Fair and Good colour bands. FromContract turns a stored
 * contract back into a WcdmaScannedBestAggregatedEcIo.
 */
using System.Windows.Media;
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
  [Description(InformationElementIdentity.WcdmaScannedBestAggregatedEcio)]
  [MultiplePropertyAccessorAttribute(PropertyAccessorType.Complex, InformationElementDimensionIdentity.UmtsFddUarfcnIndex)]
  [NORRIRA.Refinement.Contract.ContractType(typeof(InformationElementContract<double?[]>))]
  [MeasurementCategory(MeasurementCategory.Scanning)]
  [RadioTechnology(RadioTechnology.Wcdma)]
  public sealed partial class WcdmaScannedBestAggregatedEcIoDescriptor:ConcreteInformationElementDescriptor<double>
  {
    /// <summary>
    /// Built once for the type and shared by every caller of Instance.
    /// </summary>
    private static readonly WcdmaScannedBestAggregatedEcIoDescriptor OneAndOnlyInstance=new WcdmaScannedBestAggregatedEcIoDescriptor();

    public static WcdmaScannedBestAggregatedEcIoDescriptor Instance
    {
      get
      {
          return WcdmaScannedBestAggregatedEcIoDescriptor.OneAndOnlyInstance;
      }
    }

    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
    {
        // The cast assumes the contract type declared in ContractType; any other contract type
        // throws InvalidCastException.
        return new WcdmaScannedBestAggregatedEcIo((InformationElementContract<double?[]>)contract);
    }

    protected sealed override void OnAddUnits()
    {
          // Decibel unit with bounds -30 and 0, the same bounds set again in OnPrepareUnit.
          Add(Unit.Decibel, -30, 0, UnitOptions.None);
    }
      
    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
          unitDescriptor.ValueRange.Set(-30, 0);
          // The three bands together cover -30 to 0 with no gaps; for example, -12 dB lies between
          // -15 and -10 and falls in Fair, shown in yellow.
          unitDescriptor.ValueRange.AddSubRange(-30, -15, "Bad", Colors.Red);
          unitDescriptor.ValueRange.AddSubRange(-15, -10, "Fair", Colors.Yellow);
          unitDescriptor.ValueRange.AddSubRange(-10, 0, "Good", Colors.Green);
    }       
  }
}
