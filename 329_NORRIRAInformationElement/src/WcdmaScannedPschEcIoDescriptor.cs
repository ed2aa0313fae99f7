/*
 * Describes the scanned PSCH EcIo element to the refinement framework. Its attributes register it
 * as a WCDMA post-measurement with two dimensions, UARFCN at index 0 and synchronization channel
 * index at index 1, each read with a unit. The class supplies one shared instance, the single unit
 * it supports and that unit's value range.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.WcdmaScannedPschEcIo)]
    [MeasurementCategory(MeasurementCategory.PostMeasurement)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.GetWithUnit, 0, InformationElementDimensionIdentity.Uarfcn)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.GetWithUnit, 1, InformationElementDimensionIdentity.SynchronizationChannelIndex)]
    public sealed partial class WcdmaScannedPschEcIoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The one shared instance, also used by the composer to verify coordinates and compute
        /// keys.
        /// </summary>
        private static readonly WcdmaScannedPschEcIoDescriptor m_instance = new WcdmaScannedPschEcIoDescriptor();

        public static WcdmaScannedPschEcIoDescriptor Instance => m_instance;

        protected override void OnAddUnits()
        {
            // Ratio0To1 is the only unit registered for this element.
            Add(Unit.Ratio0To1, UnitOptions.OneDecimalsOnDemand);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The range bounds are EcIo's own minimum and maximum converted to the same unit, so
            // the range follows any change to EcIo's limits.
            unitDescriptor.ValueRange.Set(EcIo.MinValue.ToDouble(Unit.Ratio0To1), EcIo.MaxValue.ToDouble(Unit.Ratio0To1));
        }
    }
}
