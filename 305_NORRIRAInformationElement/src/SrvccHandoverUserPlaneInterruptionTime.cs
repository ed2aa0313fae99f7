/*
 * Event whose value is a Duration. It is shown as text in milliseconds with the unit name added,
 * and it is stored as a nullable double of milliseconds.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class SrvccHandoverUserPlaneInterruptionTime : Event<SrvccHandoverUserPlaneInterruptionTime, Duration>
    {
        public override string ToString()
        {
            // The value is formatted in milliseconds, with 1 passed as the formatting argument.
            // The unit's name is appended after a space.
            return Value.ToString(Unit.Millisecond, 1) + " " + ExtendsUnit.Name(Unit.Millisecond);
        }

        protected override InformationElementContract ToContract()
        {
            // The milliseconds value is passed as a delegate. The contract type must match the
            // EventContract<double?> cast in the descriptor.
            return new EventContract<double?>(this, () => Value.ToDouble(Unit.Millisecond));
        }
    }
}
