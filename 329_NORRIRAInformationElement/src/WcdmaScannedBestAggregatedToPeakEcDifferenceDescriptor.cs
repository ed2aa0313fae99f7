/*
 * Describes the best aggregated-to-peak Ec difference as one value per UARFCN index. It is a
 * singleton with one unitless unit from 0 to 90, the same range as the two-dimensional aggregated
 * variant. It defines no FromContract override here.
 */
using System.Resources;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaScannedBestAggregatedToPeakEcDifference)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.Complex, InformationElementDimensionIdentity.UmtsFddUarfcnIndex)]
    public sealed partial class WcdmaScannedBestAggregatedToPeakEcDifferenceDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The single instance returned by Instance and built once for the type.
        /// </summary>
        private static readonly WcdmaScannedBestAggregatedToPeakEcDifferenceDescriptor OneAndOnlyInstance=new WcdmaScannedBestAggregatedToPeakEcDifferenceDescriptor();

        public static WcdmaScannedBestAggregatedToPeakEcDifferenceDescriptor Instance
        {
            get
            {
                return WcdmaScannedBestAggregatedToPeakEcDifferenceDescriptor.OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // Registers the only unit: unitless, from 0 to 90.
            Add(Unit.None, 0, 90, UnitOptions.None);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Repeats the 0 to 90 bounds, so changing one place without the other makes them
            // disagree.
            unitDescriptor.ValueRange.Set(0, 90);
        }
    }
}
