/*
 * Describes the WcdmaScannedRakeFingerCount element as a WCDMA scanning measurement with two read
 * dimensions, indexed 0 and 1, and byte values. A single instance is created in the static
 * constructor and returned by Instance, which the composer uses to check coordinates and derive
 * keys.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.WcdmaScannedRakeFingerCount)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Read, 0, InformationElementDimensionIdentity.UarfcnPn)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Read, 1, InformationElementDimensionIdentity.UarfcnPnSpecificPilot)]
    public sealed partial class WcdmaScannedRakeFingerCountDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        #region Properties

        public static WcdmaScannedRakeFingerCountDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Registers one unit, Unit.Unknown, with a value range of 0 to 51 and the SignedValueRange
        /// option.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            this.Add(Unit.Unknown, 0, 51, UnitOptions.SignedValueRange);
        }

        /// <summary>
        /// Sets each prepared unit descriptor to the same 0 to 51 range registered in OnAddUnits,
        /// so both bounds must change together to stay consistent.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 51);
        }

        #endregion

        static WcdmaScannedRakeFingerCountDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScannedRakeFingerCountDescriptor();
        }

        #region InstanceVariables

        private static readonly WcdmaScannedRakeFingerCountDescriptor OneAndOnlyInstance;

        #endregion
    }
}
