/*
 * Describes a byte-valued CDMA information element that is indexed by two dimensions, the scanned
 * code PN at position 0 and the scanned frequency at position 1. One shared instance serves every
 * caller. It declares a single unitless unit limited to 0 to 127, and it sets the same bounds
 * again whenever a unit descriptor is prepared.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.CodeDivisionMultipleAccess)]
    [MeasurementCategory(MeasurementCategory.Mobile)]
    [Domain.Refinement.Description(InformationElementIdentity.CdmaScannedCodeDomainWalshCode)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Iec, 0,InformationElementDimensionIdentity.CdmaScannedCodePn)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Iec, 1, InformationElementDimensionIdentity.CdmaScannedFrequency)]
    public sealed partial class CdmaScannedCodeDomainWalshCodeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Built once when the type is initialised, so every read of Instance returns this same
        /// object.
        /// </summary>
        static readonly CdmaScannedCodeDomainWalshCodeDescriptor OneAndOnlyInstance = new CdmaScannedCodeDomainWalshCodeDescriptor();

        public static CdmaScannedCodeDomainWalshCodeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // These bounds match the ones set in OnPrepareUnit; changing one pair without the
            // other would leave the declared unit and the prepared range disagreeing.
            Add(Unit.None, 0, 127, UnitOptions.Val);
        }

        /// <param name="unitDescriptor"></param>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 127);
        }
    }
}
