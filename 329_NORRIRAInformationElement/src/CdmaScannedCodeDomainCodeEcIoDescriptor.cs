using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that gives information about CDMA Code Ec/Io indexed by key id.
    /// </summary>
    /// <remarks>
    /// 1. KeyID is a unique identification number for the architecture device (air interface, terminal).
    /// 2. Options that are supported are CDMA/AMPS Modem GPS Receiver 800 + 2000.
    /// </remarks>
    [MeasurementCategory(MeasurementCategory.Air)]
    [Description(InformationElementIdentity.ScannedCodeDomainCodeEcIo)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 0, InformationElementDimensionIdentity.KeyId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 1, InformationElementDimensionIdentity.WalshCode)]
    [RadioTechnology(RadioTechnology.AnyCmda)]
    public sealed partial class CdmaScannedCodeDomainCodeEcIoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created once when the type is initialized; every caller shares this instance through
        /// Instance.
        /// </summary>
        private static readonly CdmaScannedCodeDomainCodeEcIoDescriptor OneAndOnlyInstance = new CdmaScannedCodeDomainCodeEcIoDescriptor();

        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static CdmaScannedCodeDomainCodeEcIoDescriptor Instance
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
            // Only decibels are supported, from -32 to 0 inclusive, so every value in range is
            // zero or negative. Keep equal to OnPrepareUnit.
            this.Add(Unit.Decibel, -32d, 0d);
        }

        /// <summary>
        /// Prepares the unit before it is added.
        /// </summary>
        /// <param name="unitDescriptor">The descriptor of the unit to prepare.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Same bounds as OnAddUnits.
            unitDescriptor.ValueRange.Set(-32d, 0d);
        }
    }
}
