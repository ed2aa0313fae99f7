/*
 * Produces the RSCP of the DPCH timeslot associated with HS by combining two cached information
 * elements when a Datang current-channel-parameters message arrives. One handler remembers the
 * associated timeslot index, and another keeps the latest per-timeslot DPCH RSCP list. Each cache
 * is cleared when its element arrives out of context, and clearing the RSCP list also calls
 * CreateOutOfContext at once. The message handler indexes the list by the timeslot and creates a
 * dBm value, so both elements must arrive before the message for a value to be produced.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.DatangNR)]
    [ComposerDependency(InformationElementIdentity.TdscdmaInternalHsAssociatedDpchTimeslot)]
    [ComposerDependency(InformationElementIdentity.TdscdmaTimeslotDpchRscp)]
    [ComposerDependency(MessageIdentity.DatangTdscdmaCurrentChannelParameters)]
    public class TdscdmaHsAssociatedDpchRscpComposer : Shared.TdscdmaHsAssociatedDpchRscpComposer
    {
        /// <summary>
        /// Index into the RSCP list; it stays null until an in-context timeslot element has been
        /// seen.
        /// </summary>
        private int? ihsAssoDpchTimeslot = null;
        /// <summary>
        /// Most recent in-context RSCP element; its Value holds one entry per timeslot.
        /// </summary>
        private TdscdmaTimeslotDpchRscp tdscdmaTimeslotDpchRscp = null;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TdscdmaInternalHsAssociatedDpchTimeslot>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaInternalHsAssociatedDpchTimeslot), OnTdscdmaInternalHsAssociatedDpchTimeslot),
                ComposerTaskBuilder.Receive<TdscdmaTimeslotDpchRscp>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaTimeslotDpchRscp), OnTdscdmaTimeslotDpchRscp),
                ComposerTaskBuilder.Receive<DatangTdscdmaCurrentChannelParameters>(msg => msg.IsMessage(MessageIdentity.DatangTdscdmaCurrentChannelParameters), OnDatangTdscdmaCurrentChannelParametersMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsAssociatedDpchRscpComposer();
        }

        private void OnDatangTdscdmaCurrentChannelParametersMessage(DatangTdscdmaCurrentChannelParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (tdscdmaTimeslotDpchRscp != null && ihsAssoDpchTimeslot.HasValue)
                {
                    // The nullable comparison is safe to read because HasValue was checked above.
                    // For example, a list of 7 entries accepts indexes 0 to 6, while index 7 falls
                    // through to the out-of-context call below.
                    if (tdscdmaTimeslotDpchRscp.Value.Count > ihsAssoDpchTimeslot)
                    {
                        // An entry that is present but marked invalid also falls through to
                        // CreateOutOfContext.
                        if (tdscdmaTimeslotDpchRscp.Value[ihsAssoDpchTimeslot.Value].IsValid)
                        {
                            double rscp = tdscdmaTimeslotDpchRscp.Value[ihsAssoDpchTimeslot.Value].ToDouble(Unit.dbm).Value;
                            base.Create(msg.UtcTime, new ReceivedSignalCodePower(rscp, Unit.dbm));
                            return;
                        }
                    }

                    // Reached when the index is beyond the end of the list or the entry is
                    // invalid.
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }
                // Reached when either cached element is missing at the time the message arrives.
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnTdscdmaInternalHsAssociatedDpchTimeslot(TdscdmaInternalHsAssociatedDpchTimeslot ie)
        {
            if(ie.InContext)
            {
                ihsAssoDpchTimeslot = ie.Value;
            }
            else
            {
                ihsAssoDpchTimeslot = null;
            }
        }

        private void OnTdscdmaTimeslotDpchRscp(TdscdmaTimeslotDpchRscp ie)
        {
            if (ie.InContext)
            {
                tdscdmaTimeslotDpchRscp = ie;
            }
            else
            {
                tdscdmaTimeslotDpchRscp = null;

                // Losing the RSCP list ends the context right away, instead of waiting for the
                // next channel-parameters message.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
