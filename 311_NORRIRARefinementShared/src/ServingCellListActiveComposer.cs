/*
 * Follows GSM protocol reports, mode, BCCH, state-machine state, intersystem handover and
 * disconnect inputs to keep the active serving-cell-list element of the base composer up to date.
 * BaseComposerTask sends each input to one handler. Most handlers only store the latest value for
 * derived classes to read. The protocol report handler derives an idle-mode value and passes it to
 * CreateIfChanged, or ends the context when that value is zero. Disconnects and some mode changes
 * end the context as well.
 */
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.GsmProtocolReport)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(InformationElementIdentity.TvpMphState)]
    [ComposerDependency(InformationElementIdentity.IntersystemHandoverInProgress)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    public abstract class ServingCellListActiveComposer : NORRIRA.InformationElement.ServingCellListActiveComposer
    {
        protected ServingCellListActiveComposer()
        {
            // Created once and kept for the composer's lifetime; this class never adds to it, and
            // derived classes reach it through ForcedServingCellList.
            m_forcedServingCellList = new Collection<Business.GsmArfcn>();
        }

        /// <summary>
        /// Six receivers combined as a choice; each input is handled by the receiver whose identity
        /// check matches it, and derived classes may override the set.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<Mode>(
                        ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                        OnMode),
                    ComposerTaskBuilder.Receive<TvpMphState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TvpMphState),
                        OnTvpMphState),
                    ComposerTaskBuilder.Receive<GsmArfcnBcch>(
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch),
                        OnGsmArfcnBcch),
                    ComposerTaskBuilder.Receive<GsmProtocolReport>(
                        msg => msg.IsMessage(MessageIdentity.GsmProtocolReport),
                        OnGsmProtocolReport),
                    ComposerTaskBuilder.Receive<IntersystemHandoverInProgress>(
                        ie => ie.IsInformationElement(InformationElementIdentity.IntersystemHandoverInProgress),
                        OnIntersystemHandoverInProgress),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }

        protected Mode LatestMode { get; private set; }
        protected GsmArfcnBcch LatestArfcnBcch { get; private set; }
        protected TvpMphState LatestTvpMphState { get; private set; }

        /// <summary>
        /// Stays false until the first IntersystemHandoverInProgress element arrives, and after
        /// that reflects the most recent one.
        /// </summary>
        protected bool IntersystemHandoverIsInProgress
        {
            get { return m_intersystemHandoverInProgress; }
        }

        protected Collection<Business.GsmArfcn> ForcedServingCellList
        {
            get { return m_forcedServingCellList; }
        }

        /// <summary>
        /// Unlike the mode handler, this does not look at validity: any disconnect element ends the
        /// context.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnMode(Mode ie)
        {
            // Stored before checking, so readers of LatestMode also see invalid or connected
            // modes.
            LatestMode = ie;
            if (LatestMode != null && LatestMode.IsValid()
                && (LatestMode.Value == NORRIRA.Business.ModeValue.GSM_CONNECTED || LatestMode.Value == NORRIRA.Business.ModeValue.EMTC_PREPARING))
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else if (!ie.InContext)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            LatestArfcnBcch = ie;
        }

        private void OnTvpMphState(TvpMphState ie)
        {
            LatestTvpMphState = ie;
        }

        private void OnIntersystemHandoverInProgress(IntersystemHandoverInProgress ie)
        {
            m_intersystemHandoverInProgress = ie.Value;
        }

        private bool m_intersystemHandoverInProgress = false;

        /// <summary>
        /// Both the validity of the decode and each optional level of the status chain must be
        /// present before the status word is read.
        /// </summary>
        private void OnGsmProtocolReport(GsmProtocolReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.contents.OptionaldecoderStatus != null
                    && msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null
                    && msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null)
                {
                    ulong msStatus = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;
                    // Takes bits 2 and 3 of the status word, giving 0 to 3. For example, 0x0C
                    // gives 3 and 0x30 gives 0.
                    byte idleMode = (byte)((msStatus >> 2) & 0x03);
                    if (idleMode != 0)
                    {
                        // The raw two-bit value is passed on as the new element value; zero is
                        // handled separately because it ends the context.
                        CreateIfChanged(msg.UtcTime, idleMode);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private Collection<Business.GsmArfcn> m_forcedServingCellList;
    }
}
