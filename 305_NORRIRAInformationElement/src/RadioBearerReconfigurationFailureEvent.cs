/*
 * Wraps a radio bearer reconfiguration failure whose value is a FailureCauseWithProtErrValue,
 * exported as FailureCause and shown as text through ExtendsFailureCauseWithProtErrValue.
 */
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class RadioBearerReconfigurationFailureEvent : Event<RadioBearerReconfigurationFailureEvent, FailureCauseWithProtErrValue>
    {
        [ExportedProperty]
        public FailureCauseWithProtErrValue FailureCause { get { return Value; } }

        public override string ToString()
        {
            return ExtendsFailureCauseWithProtErrValue.StringValue(Value);
        }

        protected override InformationElementContract ToContract()
        {
            // The cause travels as an int inside EventContract<int>, and it is read from Value
            // when the lambda runs.
            return new EventContract<int>(this, () => (int) Value);
        }
    }
}
