/*
 * Event whose value is a target Uarfcn. The value is shown as text with a "UARFCN " prefix and
 * exported as TargetUarfcn. It is stored as an int contract.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    public sealed partial class UtranInterFrequencyHandover : Event<UtranInterFrequencyHandover, Uarfcn>
    {
        public override string ToString()
        {
            // Relies on Uarfcn's own string form; a value of 10700 would read "UARFCN 10700".
            return "UARFCN " + Value;
        }

        [ExportedProperty]
        public Uarfcn TargetUarfcn
        {
            get { return Value; }
        }

        protected override InformationElementContract ToContract()
        {
            // ToInt16 yields a 16-bit value, which is widened to fit the EventContract<int?> that
            // the descriptor casts back.
            return new EventContract<int?>(this, () => Value.ToInt16());
        }
    }
}
