/*
 * Describes the AqmSessionStart event type through attributes and rebuilds AqmSessionStart events
 * from stored contracts. The attributes give its category, group, identity and contract type. One
 * descriptor is created by the static constructor and shared through Instance.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using RefinementContract = Refinement.Contract;

    [MeasurementCategory(MeasurementCategory.Aqm)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnly)]
    [MiscCategory(MiscCategory.AQM)]
    [Group(GroupCategory.Measurement)]
    [Description((InformationElementIdentity)115043u)]
    [RefinementContract.ContractType(typeof(RefinementContract.ComplexEventContract))]
    public sealed partial class AqmSessionStartDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly AqmSessionStartDescriptor OneAndOnlyInstance;

        public static AqmSessionStartDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast relies on the contract being a ComplexEventContract, as the ContractType
        /// attribute declares. Any other non-null contract type throws InvalidCastException here
        /// before an event is built.
        /// </summary>
        protected override InformationElement FromContract(DomainContract.InformationElementContract contract)
        {
            return new AqmSessionStart((RefinementContract.ComplexEventContract)contract);
        }

        /// <summary>
        /// Runs once before any static member is used, so Instance never returns null.
        /// </summary>
        static AqmSessionStartDescriptor()
        {
            OneAndOnlyInstance = new AqmSessionStartDescriptor();
        }
    }
}
