/*
 * Singleton descriptor for the narrowband scan average RSSI element. It ties the element to its
 * identity and to a nullable double contract, and it rebuilds elements from that contract. It
 * declares dBm as the unit, bounded -120 to -30.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary />
    [Description(InformationElementIdentity.CdmaNarrowbandScanning_AverageRssi)]
    [ContractType(typeof(InformationElementContract<double?>))]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Cdma)]
    public sealed partial class CdmaNarrowbandInterferenceScanAverageRssiDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Set once by the static constructor.
        /// </summary>
        private static readonly CdmaNarrowbandInterferenceScanAverageRssiDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static CdmaNarrowbandInterferenceScanAverageRssiDescriptor Instance
        {
            // Every call returns the same object.
            get { return OneAndOnlyInstance; }
        }

        /// <summary />
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException unless the contract is the
            // InformationElementContract<double?> named in the ContractType attribute.
            return new CdmaNarrowbandInterferenceScanAverageRssi((InformationElementContract<double?>)contract);
        }

        /// <summary />
        protected override void OnAddUnits()
        {
            // Registers dBm with bounds -120 and -30. This is the unit the element writes to its
            // contract.
            Add(Unit.Dbm, -120, -30, UnitOptions.Default);
        }

        /// <summary />
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Repeats the -120 to -30 bounds on the unit's value range. If only one of the two is
            // changed, they fall out of step.
            unitDescriptor.ValueRange.Set(-120, -30);
        }

        /// <summary>
        /// The runtime runs this once, before the type is first used, so Instance is already set
        /// when read.
        /// </summary>
        static CdmaNarrowbandInterferenceScanAverageRssiDescriptor()
        {
            OneAndOnlyInstance = new CdmaNarrowbandInterferenceScanAverageRssiDescriptor();
        }
    }
}
