/*
 * Defines the EVDO session failure event, whose payload is an EvdoSessionFailureValue cause, and
 * its singleton descriptor. ToContract stores the cause as an int inside an EventContract<int>,
 * the type the descriptor's ContractType attribute also names, and FromContract casts an incoming
 * contract to that same type before handing it to the event's contract constructor. Changing the
 * payload's contract type means changing all three places together.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EVDO Session Failure event.
    /// </summary>
    public sealed partial class EvDoSessionFailure : Refinement.InformationElement.Event<EvDoSessionFailure, EvdoSessionFailureValue>
    {
        /// <summary>
        /// The Cause for a EVDO Session Failure.
        /// </summary>
        [Refinement.InformationElement.ExportedProperty]
        public EvdoSessionFailureValue Cause { get { return this.Value; } }

        /// <summary>
        /// The empty-string prefix turns a null result from StringValue into an empty string.
        /// </summary>
        public override string ToString() { return "" + ExtendsEvdoSessionFailureValue.StringValue(this.Value); }

        protected override InformationElementContract ToContract()
        {
            // The cause is exposed through a delegate that casts it to its int value.
            return new EventContract<int>(this, () => (int)Value);
        }
    }

    /// <summary>
    /// EvDo Session Failure Information Element Descriptor.
    /// </summary>
    [Refinement.InformationElement.Group(GroupCategory.None)]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utility)]
    [RadioTechnology(IdentityRepository.RadioTechnology.RadioTechnologyCdma20001xEvDo)]
    [Description(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_Session_Failure)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.ExportedOnly)]
    [Refinement.Contract.ContractType(typeof(EventContract<int>))]
    public sealed partial class EvDoSessionFailureDescriptor : NORRIRA.Refinement.InformationElement.EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        public static EvDoSessionFailureDescriptor Instance { get { return OneAndOnlyInstance; } }

        private static readonly EvDoSessionFailureDescriptor OneAndOnlyInstance;

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Any contract other than EventContract<int> makes this cast throw
            // InvalidCastException.
            return new EvDoSessionFailure((EventContract<int>)contract);
        }

        static EvDoSessionFailureDescriptor()
        {
            OneAndOnlyInstance = new EvDoSessionFailureDescriptor();
        }
    }
}
