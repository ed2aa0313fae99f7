using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that gives information about channel number values indexed by key id.
    /// </summary>
    /// <remarks>
    /// 1. KeyID is a unique identification number for the architecture device (air interface, terminal).
    /// 2. Options that are supported are CDMA/AMPS Modem GPS Receiver 800 + 2000.
    /// </remarks>
    [MeasurementCategory(MeasurementCategory.Air)]
    [Description(InformationElementIdentity.ScannedCodeDomainChannelNumber)]
    [MultiplePropertyAccessor(PropertyAccessorType.Int32, InformationElementDimensionIdentity.KeyId)]
    [RadioTechnology(RadioTechnology.AnyCmda)]
    public sealed partial class CdmaScannedCodeDomainChannelNumberDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once when the type is initialized; every caller shares this instance through
        /// Instance.
        /// </summary>
        private static readonly CdmaScannedCodeDomainChannelNumberDescriptor OneAndOnlyInstance = new CdmaScannedCodeDomainChannelNumberDescriptor();

        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static CdmaScannedCodeDomainChannelNumberDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Adds the units supported by this information element descriptor.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            // The only unit is Default, spanning 0 to 1199 inclusive. Keep these bounds equal to
            // the ones set in OnPrepareUnit.
            this.Add(Unit.Default, 0, 1199);
        }
        
        /// <summary>
        /// Prepares the unit before it is added.
        /// </summary>
        /// <param name="unitDescriptor">The descriptor of the unit to prepare.</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Same bounds as OnAddUnits. The element class does not test this range itself; its
            // validity comes from CdmaChannelNumber.IsValid.
            unitDescriptor.ValueRange.Set(0, 1199);
        }
    }
}
