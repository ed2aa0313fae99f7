/*
 * Produces the SIR of the DPCH associated with HS. It caches the latest in-context DCH SIR and
 * associated-timeslot elements and emits the cached SIR when a Datang current-channel-parameters
 * message decodes. If either cache is empty at that moment, the message yields CreateOutOfContext.
 * An out-of-context SIR element clears its cache and calls CreateOutOfContext immediately. An
 * out-of-context timeslot element only clears its cache. A Datang RAT indication with a nonzero
 * RAT also calls CreateOutOfContext.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.DatangNR)]
    [ComposerDependency(InformationElementIdentity.TdscdmaInternalHsAssociatedDpchTimeslot)]
    [ComposerDependency(InformationElementIdentity.TdscdmaDchSir)]
    [ComposerDependency(MessageIdentity.DatangTdscdmaCurrentChannelParameters)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class TdscdmaHsAssociatedDpchSirComposer : Shared.TdscdmaHsAssociatedDpchSirComposer
    {
        /// <summary>
        /// Latest in-context SIR element; its Value is passed to Create unchanged.
        /// </summary>
        private TdscdmaDchSir tdscdmaDchSir = null;
        /// <summary>
        /// Only the presence of this element is checked; the timeslot value it carries is not used
        /// to select the SIR.
        /// </summary>
        private TdscdmaInternalHsAssociatedDpchTimeslot tdscdmaInternalHsAssociatedDpchTimeslot = null;

        protected override IComposerTask OnActivate()
        {
            // Each receive filters by identity before calling its handler, and the base task is
            // offered as the first choice.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangTdscdmaCurrentChannelParameters>(msg => msg.IsMessage(MessageIdentity.DatangTdscdmaCurrentChannelParameters), OnDatangTdscdmaCurrentChannelParametersMessage),
                ComposerTaskBuilder.Receive<TdscdmaInternalHsAssociatedDpchTimeslot>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaInternalHsAssociatedDpchTimeslot), OnTdscdmaInternalHsAssociatedDpchTimeslot),
                ComposerTaskBuilder.Receive<TdscdmaDchSir>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaDchSir), OnTdscdmaDchSir),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DatangRatIndicate), OnDatangRatIndicateMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsAssociatedDpchSirComposer();
        }

        private void OnDatangTdscdmaCurrentChannelParametersMessage(DatangTdscdmaCurrentChannelParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both caches must be filled before this message arrives. An SIR that arrives
                // after the channel parameters is only emitted on the next such message.
                if (tdscdmaDchSir != null && tdscdmaInternalHsAssociatedDpchTimeslot != null)
                    base.Create(msg.UtcTime, tdscdmaDchSir.Value);
                else
                    CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnTdscdmaDchSir(TdscdmaDchSir ie)
        {
            if (ie.InContext)
            {
                tdscdmaDchSir = ie;
            }
            else
            {
                tdscdmaDchSir = null;
                // Ends the context at once rather than at the next channel-parameters message.
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnTdscdmaInternalHsAssociatedDpchTimeslot(TdscdmaInternalHsAssociatedDpchTimeslot ie)
        {
            if (ie.InContext)
            {
                tdscdmaInternalHsAssociatedDpchTimeslot = ie;
            }
            else
            {
                // Clearing this cache makes the next channel-parameters message report out of
                // context, but nothing is emitted here.
                tdscdmaInternalHsAssociatedDpchTimeslot = null;
            }
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var p = msg.parameters;
                // A missing RAT indication or a RAT of 0 leaves the output unchanged, and the
                // caches are not cleared on this path either.
                if (p.OptionalRatIndicate != null && p.OptionalRatIndicate.Rat != 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }
            }
        }

        private enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0,
            GSM_Mode = 1
        }
    }
}
