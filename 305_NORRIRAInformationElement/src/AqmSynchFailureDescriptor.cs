/*
 * Declares the attributes for AqmSynchFailure events and restores them from EventContract<int>
 * contracts. The integer form is the one AqmSynchFailure.ToContract produces. The single
 * descriptor is built in the static constructor and exposed as Instance.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using RefinementContract = Refinement.Contract;

    [SinglePropertyAccessor(PropertyAccessorType.ReadOnly)]
    [MeasurementCategory(MeasurementCategory.Aqm)]
    [MiscCategory(MiscCategory.AQM)]
    [Group(GroupCategory.Measurement)]
    [Description((InformationElementIdentity)115053u)]
    [RefinementContract.ContractType(typeof(RefinementContract.EventContract<int>))]
    public sealed partial class AqmSynchFailureDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly AqmSynchFailureDescriptor OneAndOnlyInstance;

        public static AqmSynchFailureDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Casts to EventContract&lt;int&gt;, matching the ContractType attribute. A contract
        /// carrying a different payload type throws InvalidCastException here.
        /// </summary>
        protected override InformationElement FromContract(DomainContract.InformationElementContract contract)
        {
            return new AqmSynchFailure((RefinementContract.EventContract<int>)contract);
        }

        /// <summary>
        /// Creates the shared descriptor once, before Instance can be read.
        /// </summary>
        static AqmSynchFailureDescriptor()
        {
            OneAndOnlyInstance = new AqmSynchFailureDescriptor();
        }
    }
}
