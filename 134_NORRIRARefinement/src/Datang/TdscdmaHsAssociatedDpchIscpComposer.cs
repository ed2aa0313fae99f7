/*
 * Derives the ISCP of the timeslot that carries the HS associated DPCH. It caches the internal
 * timeslot index and the per-timeslot ISCP list as they arrive, then reads that list at the cached
 * index whenever a Datang current channel parameters message decodes. The result is rebuilt as a
 * ReceivedSignalCodePower in dBm. It is out of context instead when either cache is empty, the
 * index is beyond the list, or the entry is invalid.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;


namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.TdscdmaCurrentChannelParameters)]
    [ComposerDependency(InformationElementIdentity.TdscdmaInternalHsAssociatedDpchTimeslot)]
    [ComposerDependency(InformationElementIdentity.TdscdmaTimeslotIscp)]
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class TdscdmaHsAssociatedDpchIscpComposer : Refinement.Shared.TdscdmaHsAssociatedDpchIscpComposer
    {
        /// <summary>
        /// Cached timeslot index. An out-of-context timeslot element clears it to null and emits
        /// nothing by itself.
        /// </summary>
        private int? ihsAssoDpchTimeslot = null;
        private TdscdmaTimeslotIscp tdscdmaTimeslotIscp;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                   BaseComposerTask,
                   ComposerTaskBuilder.Receive<TdscdmaInternalHsAssociatedDpchTimeslot>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaInternalHsAssociatedDpchTimeslot),
                       OnTdscdmaInternalHsAssociatedDpchTimeslot),
                   ComposerTaskBuilder.Receive<TdscdmaTimeslotIscp>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaTimeslotIscp),
                       OnTdscdmaTimeslotIscp),
                   ComposerTaskBuilder.Receive<DatangTdscdmaCurrentChannelParameters>(msg => msg.IsMessage(MessageIdentity.TdscdmaCurrentChannelParameters),
                       OnDatangTdscdmaCurrentChannelParametersMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsAssociatedDpchIscpComposer();
        }

        private void OnDatangTdscdmaCurrentChannelParametersMessage(DatangTdscdmaCurrentChannelParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A message that fails to decode emits nothing and leaves both caches unchanged.
                // The first else belongs to the inner if, and the second to the outer one.
                if (tdscdmaTimeslotIscp != null && ihsAssoDpchTimeslot != null)
                    if (tdscdmaTimeslotIscp.Value.Count > ihsAssoDpchTimeslot && tdscdmaTimeslotIscp.Value[ihsAssoDpchTimeslot.Value].IsValid)
                    {
                        // The entry is read in dBm and wrapped in a new ReceivedSignalCodePower
                        // with the same unit, so the emitted value is in dBm.
                        double Value = (double)tdscdmaTimeslotIscp.Value[ihsAssoDpchTimeslot.Value].ToDouble(Unit.Dbm).Value;
                        Create(msg.UtcTime, new ReceivedSignalCodePower(Value, Unit.Dbm));
                    }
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
            else
                ihsAssoDpchTimeslot = null;
        }
        
        private void OnTdscdmaTimeslotIscp(TdscdmaTimeslotIscp ie)
        {
            // An out-of-context ISCP list drops the cache and reports out of context straight
            // away, stamped with the element's own time rather than a message's.
            if (ie.InContext)
                tdscdmaTimeslotIscp = ie;
            else
            {
                tdscdmaTimeslotIscp = null;
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
