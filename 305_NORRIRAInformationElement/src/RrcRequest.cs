/*
 * Defines the RRC request event, whose value is an EstablishmentCause, and the composer base that
 * emits it. Composer subclasses call Create with a time and a cause. The event shows the cause as
 * text through a table lookup and converts itself to an EventContract<int> that carries the cause
 * as an integer.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class RrcRequest : Event<RrcRequest, EstablishmentCause>
    {
        public EstablishmentCause EstablishmentCause
        {
            get 
            { 
                return Value;
            }
        }

        public override string ToString()
        {
            return GetRequestCauseStringValue(Value);
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new EventContract<int>(this, () => (int)Value);
        }

        /// <summary>
        /// Hands the work to EstablishmentCauseTable.Lookup, so that table, not a switch here, sets
        /// the text for each cause and the result for unlisted causes.
        /// </summary>
        static string GetRequestCauseStringValue(EstablishmentCause establishmentCause)
        {
            return EstablishmentCauseTable.Lookup(establishmentCause);
        }
    }

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.RrcRequest)]
    public abstract class RrcRequestComposer : Composer
    {
        protected void Create(UtcTime utcTime, EstablishmentCause value)
        {
            Send(new RrcRequest(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
