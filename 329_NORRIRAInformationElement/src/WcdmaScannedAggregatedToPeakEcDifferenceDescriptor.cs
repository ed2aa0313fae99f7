/*
 * Describes the WcdmaScannedAggregatedToPeakEcDifference element as a two-dimensional value
 * indexed first by UARFCN index and then by pilot index. The composer's AddValue uses this
 * descriptor to check coordinates and turn them into keys. It is a singleton with one unitless
 * unit whose values run from 0 to 90.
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
    [Description(InformationElementIdentity.WcdmaScannedAggregatedToPeakEcDifference)]
    [MultidimensionalPropertyAccessorAttribute(PropertyAccessorType.Complex, 0, InformationElementDimensionIdentity.UmtsFddUarfcnIndex)]
    [MultidimensionalPropertyAccessorAttribute(PropertyAccessorType.Complex, 1, InformationElementDimensionIdentity.PilotIndex)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class WcdmaScannedAggregatedToPeakEcDifferenceDescriptor:ConcreteInformationElementDescriptor<double>
    {
      /// <summary>
      /// Created once when the class is first used; every caller of Instance shares this object.
      /// </summary>
      private static readonly WcdmaScannedAggregatedToPeakEcDifferenceDescriptor OneAndOnlyInstance=new WcdmaScannedAggregatedToPeakEcDifferenceDescriptor();

      public static WcdmaScannedAggregatedToPeakEcDifferenceDescriptor Instance
      {
        get
        {
            return WcdmaScannedAggregatedToPeakEcDifferenceDescriptor.OneAndOnlyInstance;
        }
      }

      protected sealed override void OnAddUnits()
      {
        // Registers the only unit, unitless, with bounds 0 and 90.
        Add(Unit.None, 0, 90, UnitOptions.None);
      }
      
      protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
      {
        // Sets the value range to the same 0 to 90 bounds given in OnAddUnits, so the two stay in
        // step.
        unitDescriptor.ValueRange.Set(0, 90);
       }      
    }
}
