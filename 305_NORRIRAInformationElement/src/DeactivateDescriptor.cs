/*
 * Describes the Deactivate event as setup-dependent, read-only and measurement-grouped, and
 * rebuilds it from EventContract<bool> contracts. That is the form Deactivate.ToContract emits.
 * One descriptor is created by the static constructor and returned through Instance.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using RefinementContract = Refinement.Contract;

    [RadioTechnology(RadioTechnology.SetupDependent)]
    [Description((InformationElementIdentity)114794u)]
    [SinglePropertyAccessor(int.MaxValue, "Deactivate", PropertyAccessorType.ReadOnly)]
    [RefinementContract.ContractType(typeof(RefinementContract.EventContract<bool>))]
    [Group(GroupCategory.Measurement)]
    public sealed partial class DeactivateDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Holds the same text that the SinglePropertyAccessor attribute gives as the property
        /// name.
        /// </summary>
        private const string EventName = "Deactivate";
        private static readonly DeactivateDescriptor OneAndOnlyInstance;

        public static DeactivateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast expects the EventContract&lt;bool&gt; named by ContractType. A contract with
        /// another payload type throws InvalidCastException here.
        /// </summary>
        protected override InformationElement FromContract(DomainContract.InformationElementContract informationElementContract)
        {
            return new Deactivate((RefinementContract.EventContract<bool>)informationElementContract);
        }

        /// <summary>
        /// Runs before any static member is used, so Instance is always initialized.
        /// </summary>
        static DeactivateDescriptor()
        {
            OneAndOnlyInstance = new DeactivateDescriptor();
        }
    }
}
