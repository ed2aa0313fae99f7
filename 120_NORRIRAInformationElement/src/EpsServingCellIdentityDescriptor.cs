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
    /// The EPS Serving Cell Identity Descriptor.
    /// </summary>
    [RadioTechnology(RadioTechnology.WcdmaAndGsmAndLteTdd)]
    [MiscCategory(MiscCategory.Serving)]
    [Description(InformationElementIdentity.EpsServingCellIdentity)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.CellNumber)]
    [ContractType(typeof(InformationElementContract<Int32?[]>))]
    public sealed partial class EpsServingCellIdentityDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The singleton instance of this class.
        /// </summary>
        private static readonly EpsServingCellIdentityDescriptor OneAndOnlyInstance = new EpsServingCellIdentityDescriptor();

        /// <summary>
        /// Gets EPS Serving Cell Identity Information Element Descriptor Singelton Instance.
        /// There shall be one active instance of the descriptor per process.
        /// </summary>
        public static EpsServingCellIdentityDescriptor Instance
        {
            get
            {
                // Shared instance created by the static initializer. Callers never construct their
                // own.
                return EpsServingCellIdentityDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Convert from contract to Information Element
        /// </summary>
        /// <param name="informationElementContract">Contract defining the Information Element</param>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // Expects the Int32?[] contract declared in ContractType. Any other contract type
            // makes this cast throw InvalidCastException.
            return new EpsServingCellIdentity((InformationElementContract<Int32?[]>)informationElementContract);
        }
    }
}
