/*
 * Describes scanned SIR values as doubles over pilot and UARFCN dimensions with family accessors,
 * and exposes one shared instance. It registers decibel as the default unit and sets that unit's
 * value range to -25 to 30 when a unit is prepared.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaScannedSir)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Family, InformationElementDimensionId.UtranPilot, InformationElementDimensionIdentity.UtranStation)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Family, InformationElementDimensionId.UtranUarfcn, InformationElementDimensionIdentity.UtranFrequency)]
    [RadioTechnology(RadioTechnology.Wcdma)]    
    public sealed partial class WcdmaScannedSirDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        private static readonly WcdmaScannedSirDescriptor MInstance = new WcdmaScannedSirDescriptor();

        public static WcdmaScannedSirDescriptor Instance
        {
            get
            {
                return MInstance;
            }
        }
        #region Overrides
        protected override void OnAddUnits()
        {
            base.Add(Unit.Decibel, UnitOptions.IsDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // The range is set only here, because OnAddUnits passes no bounds. The byte and RSSI
            // descriptors pass their bounds in Add as well.
            unitDescriptor.ValueRange.Set(-25, 30);
        }

        #endregion Overrides  
    }
}
