/*
 * Derives the C/I of the timeslot that carries the HS associated DPCH from two cached elements:
 * the internal timeslot index and the per-timeslot DPCH C/I list. Both are stored as they arrive.
 * A decoded Datang current channel parameters message triggers a read of the list at the cached
 * index and emits either that entry or out of context. A C/I list that goes out of context also
 * clears its cache and emits out of context at once.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.TdscdmaCurrentChannelParameters)]
    [ComposerDependency(InformationElementIdentity.TdscdmaInternalHsAssociatedDpchTimeslot)]
    [ComposerDependency(InformationElementIdentity.TdscdmaTimeslotDpchCi)]
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class TdscdmaHsAssociatedDpchCiComposer : Refinement.Shared.TdscdmaHsAssociatedDpchCiComposer
    {
        /// <summary>
        /// Index into the cached C/I list. It is null until an in-context timeslot element arrives,
        /// and is reset to null by an out-of-context one.
        /// </summary>
        private int? ihsAssoDpchTimeslot = null;
        private TdscdmaTimeslotDpchCi tdscdmaTimeslotDpchCi;
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                   BaseComposerTask,
                   ComposerTaskBuilder.Receive<TdscdmaInternalHsAssociatedDpchTimeslot>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaInternalHsAssociatedDpchTimeslot),
                       OnTdscdmaInternalHsAssociatedDpchTimeslot),
                   ComposerTaskBuilder.Receive<TdscdmaTimeslotDpchCi>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaTimeslotDpchCi),
                       OnTdscdmaTimeslotDpchCi),
                   ComposerTaskBuilder.Receive<DatangTdscdmaCurrentChannelParameters>(msg => msg.IsMessage(MessageIdentity.TdscdmaCurrentChannelParameters),
                       OnDatangTdscdmaCurrentChannelParametersMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsAssociatedDpchCiComposer();
        }

        private void OnDatangTdscdmaCurrentChannelParametersMessage(DatangTdscdmaCurrentChannelParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Until both elements have been cached, every decoded message yields out of
                // context. The first else pairs with the inner if, and the second with the outer
                // one. Example: index 3 with a seven-entry list emits entry 3 if it is valid in
                // dB; with a three-entry list (indices 0 to 2) the bound check fails and the
                // result is out of context.
                if (tdscdmaTimeslotDpchCi != null && ihsAssoDpchTimeslot != null)
                    if (tdscdmaTimeslotDpchCi.Value.Count > ihsAssoDpchTimeslot && tdscdmaTimeslotDpchCi.IsValid(ihsAssoDpchTimeslot.Value, Unit.Db))
                        Create(msg.UtcTime, tdscdmaTimeslotDpchCi.Value[ihsAssoDpchTimeslot.Value]);
                    else
                        CreateOutOfContext(msg.UtcTime);
                else
                    CreateOutOfContext(msg.UtcTime);         
            }
        }

        private void OnTdscdmaInternalHsAssociatedDpchTimeslot(TdscdmaInternalHsAssociatedDpchTimeslot ie)
        {

            if (ie.InContext)
                ihsAssoDpchTimeslot = ie.Value;
            else ihsAssoDpchTimeslot = null;

        }

        private void OnTdscdmaTimeslotDpchCi(TdscdmaTimeslotDpchCi ie)
        {
            if (ie.InContext)
                tdscdmaTimeslotDpchCi = ie;
            else
            {
                tdscdmaTimeslotDpchCi = null;
                CreateOutOfContext(ie.UtcTime);
            }

        }
        
    }
}
