using Microsoft.Practices.Unity;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Shared.Internal;
using NORRIRA.InformationElement;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP.Internal
{
    /// <summary>
    /// Composer that composes new GsmCellChange IE:s and feeds them into the communication layer.
    /// Takes TvpMphChannelReport and detects handovers and changes.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    [ComposerDependency(MessageIdentity.TvpMphChannelReport)]
    [ComposerDependency(InformationElementIdentity.TvpMphState)]
    public class GsmCellChangeComposer : NORRIRA.Refinement.Shared.Internal.GsmCellChangeComposer
    {
        public GsmCellChangeComposer()
        {
            // -1 can never equal a masked ARFCN, so the first usable report always differs from
            // the tracked cell.
            latestArfcn = -1;
            latestBsic = 255;
        }

        #region Initialization

        protected override IComposerTask OnActivate()
        {
            // Base task stays in the choice so base-class handling keeps running alongside these
            // receivers.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask, 
                ComposerTaskBuilder.Receive<Decoder.Messages.BraneNia.TvpMphChannelReport> (
                    msg => msg.IsMessage (MessageIdentity.TvpMphChannelReport),
                    OnTvpMphChannelReportMessage),

                ComposerTaskBuilder.Receive<TvpMphState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.TvpMphState),
                    OnTvpMphState));
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmCellChangeComposer();
        }
           
        /// <summary>
        /// Performed when a TvpMphChannelReport message has been received, creates a
        /// GsmCellChange when the serving cell has changed.
        /// </summary>
        /// <param name="msg">Incoming TvpMphChannelReport.</param>
        private void OnTvpMphChannelReportMessage(Decoder.Messages.BraneNia.TvpMphChannelReport msg)
        {
            // An undecodable message is dropped and leaves the tracked cell unchanged.
            if (!msg.TryDecodeMessage ())
            {
                return;
            }

            short arfcn = -1;
            ModeValue mode = ModeValue.NotAvailable;
            byte bsic = 0;

            if (msg.OptionalIDLE != null)
            {
                arfcn = (short)msg.OptionalIDLE.BCCH_ARFCN.ARFCN;
                bsic = msg.OptionalIDLE.BSIC.bsic;
                mode = ModeValue.Idle;
            }
            else if (msg.OptionalCSDEDICATED != null)
            {
                // Not applicable since using TVP on connected. And if using TVP on connected
                // please do not use "handover" based on arfcns as it will be false handovers!
                if (IsTvpMphStateValid () || base.IsIntersystemHandoverInProgress) 
                {
                    arfcn = (short)msg.OptionalCSDEDICATED.BCCH_ARFCN.ARFCN;
                    bsic = msg.OptionalCSDEDICATED.BSIC.bsic;

                    mode = ModeValue.Dedicated;
                }
            }
            else if (msg.OptionalPACKETIDLETRANSFER != null)
            {
                arfcn = (short)msg.OptionalPACKETIDLETRANSFER.BCCH_ARFCN.ARFCN;
                bsic = msg.OptionalPACKETIDLETRANSFER.BSIC.bsic;

                mode = msg.OptionalPACKETIDLETRANSFER.Transfermode.Transfer == 0 ? ModeValue.PacketIdle : ModeValue.PacketTransfer;
            }

            // Also reached for a dedicated report while the state check fails, because arfcn then
            // stays -1. Only when MPHIei is 1 is the tracked cell cleared, so the next usable
            // report counts as a change.
            if (mode == ModeValue.NotAvailable || arfcn == -1)
            {
                if (msg.MPHIei == 1)
                {
                    latestArfcn = -1;
                    latestBsic = 255;
                }
                return;
            }

            // Keeps the low 10 bits, so the ARFCN falls in 0..1023; for example 0x43C becomes
            // 0x03C (60). The masked value is both compared and stored.
            arfcn &= 0x3FF;

            bool isBcchValid = LatestGsmArfcnBcch != null && LatestGsmArfcnBcch.IsValid();
            // A record needs both a differing ARFCN or BSIC and either no valid BCCH from the base
            // class or a BCCH change flagged with a message.
            if ((!isBcchValid || IsGsmArfcnBcchChangedWithMessage) &&
                (arfcn != latestArfcn || bsic != latestBsic))
            {
                base.CreateIfChanged(msg.UtcTime, msg, new GsmCellChangeParameters(mode, new GsmArfcn(arfcn), new GsmBsic(bsic)));
            }
                
            // Updated even when no record is raised, so the next report is compared with this one.
            latestArfcn = arfcn;
            latestBsic = bsic;
        }
        #endregion

        #region Re-composing of lacking data
        private short latestArfcn;
        private byte latestBsic;
        #endregion

        /// <summary>
        /// Check if the TvpMphState is valid.
        /// </summary>
        /// <returns>True when TvpMphState is valid, otherwise false.</returns>
        private bool IsTvpMphStateValid()
        {
            // Before any TvpMphState arrives this is false, so dedicated reports count only during
            // an intersystem handover.
            if (LatestTvpMphState != null)
            {
                return LatestTvpMphState.ValidAndNotNullOrPassive;
            }
            else
            {
                return false;
            }    
        }

        /// <summary>
        /// Handle when a new TvpMphState IE has been acquired.
        /// </summary>
        /// <param name="ie">TvpMphState</param>
        private void OnTvpMphState(TvpMphState ie)
        {
            LatestTvpMphState = ie;
        }

        private TvpMphState LatestTvpMphState
        {
            get;
            set;
        }
    }
}
