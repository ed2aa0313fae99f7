/*
 * A singleton descriptor for scanned peak Ec/Io, shown in dB and bounded by EcIo.MinValue and
 * EcIo.MaxValue converted to dB. It declares pilot and UMTS FDD UARFCN as column dimensions 0 and
 * 1, and the composer's AddValue uses it to check coordinates and derive keys.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaScannedPeakEcIo)]
    [MeasurementCategory(MeasurementCategory.DisplayValue)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Column, 1, InformationElementDimensionIdentity.UMTS_FDD_UARFCN)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Column, 0, InformationElementDimensionIdentity.WCDMA_Pilot)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class WcdmaScannedPeakEcIoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// This is the instance the composer uses for coordinate checks and key calculation.
        /// </summary>
        public static WcdmaScannedPeakEcIoDescriptor Instance { get { return m_instance; } }

        protected override void OnAddUnits()
        {
            Add(Unit.dB, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The bounds come from the EcIo type, so the displayed range follows it rather than
            // fixed constants.
            unitDescriptor.ValueRange.Set(EcIo.MinValue.ToDouble(Unit.dB), EcIo.MaxValue.ToDouble(Unit.dB));
        }

        static WcdmaScannedPeakEcIoDescriptor()
        {
            m_instance = new WcdmaScannedPeakEcIoDescriptor();
        }

        private static readonly WcdmaScannedPeakEcIoDescriptor m_instance;
    }
}
