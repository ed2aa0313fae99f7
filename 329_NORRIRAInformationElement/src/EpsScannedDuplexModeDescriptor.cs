/*
 * Describes the LTE scanning duplex-mode element: its contract is an int array, its values come
 * from the EpsDuplexMode enumeration, and it is read raw per element instance. One shared instance
 * is built by the static constructor and returned through Instance. FromContract rebuilds the
 * element from the int-array form that EpsScannedDuplexMode produces in ToContract.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [ContainedEnumeration(typeof(EpsDuplexMode))]
    [MultiplePropertyAccessor(PropertyAccessorType.Raw, InformationElementDimensionIdentity.InformationElementInstance)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [ContractType(typeof(InformationElementContract<Int32[]>))]
    [Description(InformationElementIdentity.EpsScannedDuplexMode)]
    public sealed partial class EpsScannedDuplexModeDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Sole instance, created once by the static constructor before any static member is used.
        /// </summary>
        private static readonly EpsScannedDuplexModeDescriptor OneAndOnlyInstance;
        static EpsScannedDuplexModeDescriptor()
        {
            OneAndOnlyInstance = new EpsScannedDuplexModeDescriptor();
        }
        public static EpsScannedDuplexModeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws if the contract is not an int array contract.
            return new EpsScannedDuplexMode((InformationElementContract<Int32[]>)contract);
        }
    }
}
