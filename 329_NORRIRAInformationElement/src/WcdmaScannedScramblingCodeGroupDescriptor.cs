/*
 * Describes scanned scrambling-code group values as bytes over UARFCN and pilot dimensions and
 * provides one shared instance. Its unit setup registers one scrambling-code unit, marked as the
 * default and available, with a range of 0 to 63. It applies that same range again when a unit is
 * prepared.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaScannedScramblingCodeGroup)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Explicit, InformationElementDimensionId.UtranPilot, InformationElementDimensionIdentity.UtranStation)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Explicit, InformationElementDimensionId.UtranUarfcn, InformationElementDimensionIdentity.UtranFrequency)]
    [RadioTechnology(RadioTechnology.Wcdma)]    
    public sealed partial class WcdmaScannedScramblingCodeGroupDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        private static readonly WcdmaScannedScramblingCodeGroupDescriptor OneAndOnlyInstance = new WcdmaScannedScramblingCodeGroupDescriptor();

        public static WcdmaScannedScramblingCodeGroupDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #region Overrides
        protected sealed override void OnAddUnits()
        {
            // Keep these bounds in step with OnPrepareUnit, which sets 0 to 63 again. Changing
            // only one of them would give the unit two different ranges.
            base.Add(Unit.ScramblingCode, (Byte)0, (Byte)63, UnitOptions.IsDefault | UnitOptions.IsAvailable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((Byte)0, (Byte)63);
        }

        #endregion Overrides
    }
}
