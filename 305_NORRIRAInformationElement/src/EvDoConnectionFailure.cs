/*
 * Defines the EVDO connection failure event, whose payload is an
 * EvDoConnectionAttemptResultInformation, and its singleton descriptor. ToContract turns an event
 * into an EventContract<int> holding the payload cast to int, and the descriptor's FromContract
 * casts an incoming contract back to EventContract<int> and builds the event from it. The two
 * sides must agree on that contract type, or the cast in FromContract throws.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Failure to establish an EVDO Connection.
    /// </summary>
    public sealed partial class EvDoConnectionFailure : Refinement.InformationElement.Event<EvDoConnectionFailure, EvDoConnectionAttemptResultInformation>
    {
        /// <summary>
        /// The EVDO Connection Attempt Result.
        /// </summary>
        [Refinement.InformationElement.ExportedProperty]
        public EvDoConnectionAttemptResultInformation EvDoConnectionAttemptResult { get { return this.Value; } }

        /// <summary>
        /// Concatenating with an empty string gives an empty result instead of null if StringValue
        /// returns null.
        /// </summary>
        public override string ToString() { return "" + ExtendsEvDoConnectionAttemptResultInformation.StringValue(this.Value); }

        protected override InformationElementContract ToContract()
        {
            // The payload is supplied as a delegate that casts the enum to its int value.
            return new EventContract<int>(this, () => (int)Value);
        }
    }

    /// <summary>
    /// Descriptor specialization for EvDoConnectionFailure.
    /// </summary>
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.RadioTechnologyCdma20001x)]
    [Description(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_Connection_Failure)]
    [Refinement.InformationElement.Group(GroupCategory.None)]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utility)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.ExportedOnly)]
    [Refinement.Contract.ContractType(typeof(EventContract<EvDoConnectionAttemptResultInformation?>))]
    public sealed partial class EvDoConnectionFailureDescriptor : NORRIRA.Refinement.InformationElement.EventDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
    {
        public static EvDoConnectionFailureDescriptor Instance { get { return OneAndOnlyInstance; } }

        private static readonly EvDoConnectionFailureDescriptor OneAndOnlyInstance;

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Throws InvalidCastException for any contract that is not an EventContract<int>.
            return new EvDoConnectionFailure((EventContract<int>)contract);
        }

        static EvDoConnectionFailureDescriptor()
        {
            OneAndOnlyInstance = new EvDoConnectionFailureDescriptor();
        }
    }
}
