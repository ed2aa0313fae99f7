/*
 * Singleton descriptor for PsDataInterruptionTimeDueToCsfb, classified as a data measurement and
 * an event. It declares the contract type used for that event and rebuilds events from such
 * contracts.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using IdentityRepository;

    [MeasurementCategory(MeasurementCategory.Data)]
    [MiscCategory(MiscCategory.Event)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName)]
    [ContractType(typeof(EventContract<double?>))]
    [Description(InformationElementIdentity.PsDataInterruptionTimeDueToCsfb)]
    public sealed partial class PsDataInterruptionTimeDueToCsfbDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Runs once before the type is first used, so Instance is always set.
        /// </summary>
        static PsDataInterruptionTimeDueToCsfbDescriptor()
        {
            OneAndOnlyInstance = new PsDataInterruptionTimeDueToCsfbDescriptor();
        }

        public static PsDataInterruptionTimeDueToCsfbDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Turns a contract back into the event, the reverse of the event's ToContract.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // A direct cast throws InvalidCastException if the contract is of any other type; it
            // does not return null.
            return new PsDataInterruptionTimeDueToCsfb((EventContract<double?>)contract);
        }

        /// <summary>
        /// This is a const so it can be an attribute argument, where it is paired with
        /// int.MaxValue.
        /// </summary>
        private const string InformationElementName = "PsDataInterruptionTimeDueToCsfb";
        private static readonly PsDataInterruptionTimeDueToCsfbDescriptor OneAndOnlyInstance;
    }
}
