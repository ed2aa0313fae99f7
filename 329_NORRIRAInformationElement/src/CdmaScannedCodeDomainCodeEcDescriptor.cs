using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that gives information about CDMA Code Ec indexed by key id.
    /// </summary>
    /// <remarks>
    /// 1. KeyID is a unique identification number for the architecture device (air interface, terminal).
    /// 2. Options that are supported are CDMA/AMPS Modem GPS Receiver 800 + 2000.
    /// </remarks>
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [Description(InformationElementIdentity.ScannedCodeDomainCodeEc)]
    [MeasurementCategory(MeasurementCategory.Air)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 0, InformationElementDimensionIdentity.KeyId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 1, InformationElementDimensionIdentity.WalshCode)]
    [RadioTechnology(RadioTechnology.AnyCmda)]
    public sealed partial class CdmaScannedCodeDomainCodeEcDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created once when the type is initialized; every caller shares this instance through
        /// Instance.
        /// </summary>
        private static readonly CdmaScannedCodeDomainCodeEcDescriptor OneAndOnlyInstance = new CdmaScannedCodeDomainCodeEcDescriptor();

        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static CdmaScannedCodeDomainCodeEcDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Converts an unidentified information element contract into this strongly typed information element.
        /// </summary>
        /// <param name="informationElementContract">The information element contract to convert.</param>
        /// <returns>The converted information element or null if the contract has conversion issues.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast must match the ContractType attribute on this class. A contract of any
            // other generic type throws InvalidCastException here.
            return new CdmaScannedCodeDomainCodeEc((InformationElementContract<IDictionary<int, double>>)informationElementContract);
        }

        /// <summary>
        /// Adds the units supported by this information element descriptor.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Only dBm is supported, from -157 to -10 inclusive. Keep these bounds equal to the
            // ones set in OnPrepareUnit.
            this.Add(Unit.DecibelMilliwatt, -157d, -10d);
        }

        /// <summary>
        /// Prepares the unit before it is added.
        /// </summary>
        /// <param name="unitDescriptor">The descriptor of the unit to prepare.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Same bounds as OnAddUnits.
            unitDescriptor.ValueRange.Set(-157d, -10d);
        }
    }
}
