/*
 * Defines a GSM whitelist-entry event whose payload is one event-info string, and a singleton
 * descriptor that rebuilds the event from a contract. ToContract wraps the string in an
 * EventContract<string>, and FromContract casts an incoming contract back to that same type, so
 * both must agree with the ContractType attribute on the descriptor. EnterOrExitWhiteListComposer
 * creates these events.
 */
using NORRIRA.Refinement.Contract;
using ifc = NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class EnterGsmCellWhiteList : Event<EnterGsmCellWhiteList, string>
    {
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // The event-info text is returned unchanged, so a null Value gives null here rather
            // than an empty string.
            return this.Value;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The value is supplied through a delegate, so the contract reads Value when it
            // invokes the lambda.
            return new EventContract<string>(this, () => this.Value);
        }
    }

    [SinglePropertyAccessor((int) NORRIRA.IdentityRepository.PropertyIdentity.EventInfo, "Event Info", ifc::PropertyAccessorType.Read)]
    [Refinement.Contract.ContractType(typeof(EventContract<string>))]
    [MiscCategory(ifc::MiscCategory.WhiteList)]
    [ifc::Description(InformationElementIdentity.WlPaStatIebEnterWhitelist)]
    public sealed partial class EnterGsmCellWhiteListDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Assigned once in the static constructor below and never replaced, so every caller of
        /// Instance shares one descriptor.
        /// </summary>
        private static readonly EnterGsmCellWhiteListDescriptor OneAndOnlyInstance;
        public static EnterGsmCellWhiteListDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override ifc::InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract that is not an
            // EventContract<string>, the type declared by ContractType above.
            return new EnterGsmCellWhiteList((EventContract<string>) contract);
        }

        /// <summary>
        /// Runs once, before Instance is first read, so Instance is never observed as null.
        /// </summary>
        static EnterGsmCellWhiteListDescriptor()
        {
            OneAndOnlyInstance = new EnterGsmCellWhiteListDescriptor();
        }
    }
}
