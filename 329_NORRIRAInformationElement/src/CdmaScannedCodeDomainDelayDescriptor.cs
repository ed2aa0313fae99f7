using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that gives information about Delay values indexed by key id.
    /// </summary>
    /// <remarks>
    /// 1. KeyID is a unique identification number for the architecture device (air interface, terminal).
    /// 2. Options that are supported are CDMA/AMPS Modem GPS Receiver 800 + 2000.
    /// </remarks>
    [MeasurementCategory(MeasurementCategory.Air)]
    [Description(InformationElementIdentity.ScannedCodeDomainDelay)]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.KeyId)]
    [RadioTechnology(RadioTechnology.AnyCmda)]
    public sealed partial class CdmaScannedCodeDomainDelayDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created once when the type is initialized; every caller shares this instance through
        /// Instance.
        /// </summary>
        private static readonly CdmaScannedCodeDomainDelayDescriptor OneAndOnlyInstance = new CdmaScannedCodeDomainDelayDescriptor();

        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static CdmaScannedCodeDomainDelayDescriptor Instance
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
            // The only unit is Default, from -64 to 64 inclusive. It must agree with
            // IsElementValid in CdmaScannedCodeDomainDelay and with OnPrepareUnit.
            this.Add(Unit.Default, -64, 64);
        }

        /// <summary>
        /// Prepares the unit before it is added.
        /// </summary>
        /// <param name="unitDescriptor">The descriptor of the unit to prepare.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Same bounds as OnAddUnits.
            unitDescriptor.ValueRange.Set(-64, 64);
        }
    }
}
