/*
 * Defines the RRC protocol error event, whose value is a ProtocolErrorCause, and the composer base
 * that emits it. Composer subclasses call Create with a time and a cause, and the event is sent
 * tagged with the composer's provider identity. The event exposes the cause as ErrorCause, turns
 * it into readable text for ToString, and converts itself to an EventContract<int> that carries
 * the cause as an integer.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class RrcProtocolError : Event<RrcProtocolError, ProtocolErrorCause>
    {
        [ExportedProperty]
        public ProtocolErrorCause ErrorCause
        {
            get 
            { 
                return Value;
            }
        }

        public override string ToString()
        {
            return GetProtocolErrorCauseStringValue(Value);
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Value is read whenever the lambda runs, and the cause is passed as its underlying
            // integer.
            return new EventContract<int>(this, () => (int)Value);
        }

        /// <summary>
        /// Translates six named causes into fixed sentences; for example, ProtocolErrorCause.ABORT
        /// gives "Error caused due to connection failure". Any other enum member or cast integer
        /// has no case, so it returns an empty string and ToString yields empty text.
        /// </summary>
        private static string GetProtocolErrorCauseStringValue(ProtocolErrorCause releaseCause)
        {
            switch (releaseCause)
            {
                case ProtocolErrorCause.ABORT:
                    return "Error caused due to connection failure";
                case ProtocolErrorCause.CelUpdateReasonUnknown:
                    return "Error caused Due to cell update reason unknown";
                case ProtocolErrorCause.CELL_UPDATE_IDLE:
                    return "Error Caused due to cell update in idle";
                case ProtocolErrorCause.CELL_UPDATE_REASON_NOT_DEFINED:
                    return "Error caused due to cell update reason not defined";
                case ProtocolErrorCause.CELLUPDATE_AFTER_RRC_CONN_RELEASE:
                    return "Error caused due to cell update after rrc connection release";
                case ProtocolErrorCause.CELLUPDATE_AFTER_RRC_RELEASE:
                    return "Error caused due to cell update after rrc release";

            }
            return string.Empty;
        }
    }

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.RrcProtocolError)]
    public abstract class RrcProtocolErrorComposer : Composer
    {
        protected void Create(UtcTime utcTime, ProtocolErrorCause value)
        {
            Send(new RrcProtocolError(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
