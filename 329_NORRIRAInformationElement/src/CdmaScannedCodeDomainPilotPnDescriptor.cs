using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that gives information about Pilot Pn indexed by KeyID.
    /// </summary>
    /// <remarks>
    /// 1. KeyID is a unique identification number for the architecture device (air interface, terminal).
    /// 2. Options that are supported are CDMA/AMPS Modem GPS Receiver 800 + 2000.
    /// </remarks>
    [MeasurementCategory(MeasurementCategory.Air)]
    [Description(InformationElementIdentity.ScannedCodeDomainPilotPn)]
    [MultiplePropertyAccessor(PropertyAccessorType.Int32, InformationElementDimensionIdentity.KeyId)]
    [RadioTechnology(RadioTechnology.AnyCmda)]
    public sealed partial class CdmaScannedCodeDomainPilotPnDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Created once when the type is initialized; every caller shares this instance through
        /// Instance.
        /// </summary>
        private static readonly CdmaScannedCodeDomainPilotPnDescriptor OneAndOnlyInstance = new CdmaScannedCodeDomainPilotPnDescriptor();

        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static CdmaScannedCodeDomainPilotPnDescriptor Instance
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
            // The only unit is Default, from 0 to 511 inclusive. It must agree with IsElementValid
            // in CdmaScannedCodeDomainPilotPn and with OnPrepareUnit.
            this.Add(Unit.Default, 0, 511);
        }

        /// <summary>
        /// Prepares the unit before it is added.
        /// </summary>
        /// <param name="unitDescriptor">The descriptor of the unit to prepare.</param>
        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // Same bounds as OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 511);
        }
    }
}
