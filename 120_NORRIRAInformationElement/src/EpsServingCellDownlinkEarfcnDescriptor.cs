using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The EPS Serving Cell Downlink EARFCN Descriptor.
    /// </summary>
    [RadioTechnology(RadioTechnology.WcdmaAndGsmAndLteTdd)]
    [MiscCategory(MiscCategory.Serving)]
    [Description(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.CellNumber)]
    [ContractType(typeof(InformationElementContract<Int32?[]>))]
    public sealed partial class EpsServingCellDownlinkEarfcnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The singleton instance of this class.
        /// </summary>
        private static readonly EpsServingCellDownlinkEarfcnDescriptor OneAndOnlyInstance = new EpsServingCellDownlinkEarfcnDescriptor();

        /// <summary>
        /// Gets EPS Serving Cell Downlink EARFCN Information Element Descriptor Singelton Instance.
        /// There shall be one active instance of the descriptor per process.
        /// </summary>
        public static EpsServingCellDownlinkEarfcnDescriptor Instance
        {
            get
            {
                // The instance comes from the static field initializer, so every caller shares the
                // same descriptor.
                return EpsServingCellDownlinkEarfcnDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Convert from contract to Information Element
        /// </summary>
        /// <param name="informationElementContract">Contract defining the Information Element</param>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // Casts to the Int32?[] contract named in the ContractType attribute. A contract of
            // any other type makes this explicit cast throw InvalidCastException.
            return new EpsServingCellDownlinkEarfcn((InformationElementContract<Int32?[]>)informationElementContract);
        }
    }
}
