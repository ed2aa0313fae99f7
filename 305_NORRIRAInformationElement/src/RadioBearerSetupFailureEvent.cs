/*
 * Defines the radio bearer setup failure event, whose value is a FailureCauseWithProtErrValue, and
 * the composer base that emits it. A composer subclass calls Create with a time and a cause, and
 * the event is sent tagged with the composer's provider identity. The event then exposes the
 * cause, renders it as text and converts itself to an EventContract<int>.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility.Event.Misc;

using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{

    public sealed partial class RadioBearerSetupFailureEvent : Event<RadioBearerSetupFailureEvent, FailureCauseWithProtErrValue>
    {
        [ExportedProperty]
        public FailureCauseWithProtErrValue FailureCause
        {
            get 
            {
                return Value;
            }
        }

        public override string ToString()
        {
            return ExtendsFailureCauseWithProtErrValue.StringValue(Value);
        }

        protected override InformationElementContract ToContract()
        {
            // The lambda reads Value each time the contract invokes it, and the enum goes out as
            // its underlying integer.
            return new EventContract<int>(this, () => (int)Value);
        }
    }

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.RadioBearerSetupFailureEvent)]
    public abstract class RadioBearerSetupFailureEventComposer : Composer
    {
        protected void Create(UtcTime utcTime, FailureCauseWithProtErrValue value)
        {
            // ProviderInstanceIdentity comes from the Composer base, so every event built here
            // carries the sending composer's identity.
            Send(new RadioBearerSetupFailureEvent(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
