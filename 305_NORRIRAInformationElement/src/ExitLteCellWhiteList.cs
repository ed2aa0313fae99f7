/*
 * Defines an LTE whitelist-exit event with a single event-info string as payload, and a singleton
 * descriptor that rebuilds it from a contract. ToContract stores the string in an
 * EventContract<string>, and FromContract casts to that type, so both methods depend on the
 * ContractType attribute naming it. EnterOrExitWhiteListComposer produces these events via
 * CreateExitLteCellWhiteList.
 */
using NORRIRA.Refinement.Contract;
using ifc = NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class ExitLteCellWhiteList : Event<ExitLteCellWhiteList, string>
    {
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Returns the stored text untouched; a null Value therefore makes this return null.
            return this.Value;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The contract gets a lambda over Value and reads the string when it calls it.
            return new EventContract<string>(this, () => this.Value);
        }
    }

    [SinglePropertyAccessor((int) NORRIRA.IdentityRepository.PropertyIdentity.EventInfo, "Event Info", ifc::PropertyAccessorType.Read)]
    [Refinement.Contract.ContractType(typeof(EventContract<string>))]
    [MiscCategory(ifc::MiscCategory.WhiteList)]
    [ifc::Description(InformationElementIdentity.WlPaStatIeiExitLte)]
    public sealed partial class ExitLteCellWhiteListDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Single shared descriptor, assigned only in the static constructor.
        /// </summary>
        private static readonly ExitLteCellWhiteListDescriptor OneAndOnlyInstance;
        public static ExitLteCellWhiteListDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override ifc::InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Any contract other than the EventContract<string> declared in ContractType makes
            // this cast throw InvalidCastException.
            return new ExitLteCellWhiteList((EventContract<string>) contract);
        }

        /// <summary>
        /// Runs once ahead of the type's first use, so Instance never returns null.
        /// </summary>
        static ExitLteCellWhiteListDescriptor()
        {
            OneAndOnlyInstance = new ExitLteCellWhiteListDescriptor();
        }
    }
}
