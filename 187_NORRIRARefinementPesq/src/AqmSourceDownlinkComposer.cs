/*
 * Derives a downlink source state from the call's message stream. Two flags record whether a
 * synchronization status or a frequent ready message has been seen. Each decoded PesqReady then
 * reports one of four states through CreateIfChanged. Release, lost synchronization and decodable
 * error reports go to CreateOutOfContext, and release also clears both flags, so state does not
 * carry over to the next call.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Pesq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Pesq
{
    [ComposerProducerIdentity(ProducerIdentity.PESQ)]
    [ComposerDependency(MessageIdentity.PesqReady)]
    [ComposerDependency(MessageIdentity.PESQ_FREQUENT_READY)]
    [ComposerDependency(MessageIdentity.IP_RELEASE_COMPLETE)]
    [ComposerProducerIdentity(ProducerIdentity.PESQDL)]
    [ComposerDependency(MessageIdentity.ErrorReport)]
    [ComposerDependency(MessageIdentity.PESQ_SYNCH_STATUS)]
    public class AqmSourceDownlinkComposer : Shared.AqmSourceDownlinkComposer
    {
        /// <summary>
        /// Set by any SynchStatus message, even one that fails to decode, and cleared only on
        /// release.
        /// </summary>
        bool synchStatusFound;
        /// <summary>
        /// Set by any FrequentAqmReady message, without decoding, and cleared only on release.
        /// </summary>
        bool frequentAqmReadyFound;

        /// <summary>
        /// Constructor
        /// </summary>
        public AqmSourceDownlinkComposer()
        {
        }

        #region Overrides

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PesqReady>(
                    msg => msg.IsMessage(MessageIdentity.PesqReady), OnPesqReady),
                ComposerTaskBuilder.Receive<FrequentAqmReady>(
                    msg => msg.IsMessage(MessageIdentity.PESQ_FREQUENT_READY), OnFrequentAqmReady),
                ComposerTaskBuilder.Receive<ReleaseComplete>(
                    msg => msg.IsMessage(MessageIdentity.IP_RELEASE_COMPLETE), OnReleaseComplete),
                 ComposerTaskBuilder.Receive<SynchStatus>(
                    ie => ie.IsMessage(MessageIdentity.PESQ_SYNCH_STATUS), OnSynchStatus),
                ComposerTaskBuilder.Receive<ErrorReport>(
                    ie => ie.IsMessage(MessageIdentity.ErrorReport), OnErrorReport),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new AqmSourceDownlinkComposer();
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// The checks run in priority order: extension present gives NoDownlink, else a frequent
        /// ready message seen gives InContext, else a synch status seen gives Idle, else NoRtp. For
        /// example, after one SynchStatus and no FrequentAqmReady, a PesqReady without extension
        /// yields Idle.
        /// </summary>
        void OnPesqReady(PesqReady msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // The extension check comes first, so it wins even when both flags are set.
            if (msg.OptionalPesqExtension != null)
            {
                CreateIfChanged(msg.UtcTime, AqmSourceValue.NoDownlink);
                return;
            }

            if (frequentAqmReadyFound)
            {
                CreateIfChanged(msg.UtcTime, AqmSourceValue.InContext);
                return;
            }

            if (synchStatusFound)
            {
                CreateIfChanged(msg.UtcTime, AqmSourceValue.Idle);
                return;
            }

            CreateIfChanged(msg.UtcTime, AqmSourceValue.NoRtp);
        }

        void OnFrequentAqmReady(FrequentAqmReady msg)
        {
            frequentAqmReadyFound = true;
        }

        void OnReleaseComplete(ReleaseComplete msg)
        {
            CreateOutOfContext(msg.UtcTime);
            // Both flags are cleared after the out-of-context output, so the next PesqReady falls
            // back to NoRtp until new messages arrive.
            frequentAqmReadyFound = false;
            synchStatusFound = false;
        }

        void OnSynchStatus(SynchStatus msg)
        {
            // The flag is set before the decode check, so even an undecodable or synchronized
            // status moves later PesqReady results toward Idle.
            synchStatusFound = true;

            if (msg.TryDecodeMessage() && msg.synchState == (uint)SynchStatusEnum.NotSynchronized)
                CreateOutOfContext(msg.UtcTime);
        }

        void OnErrorReport(ErrorReport msg)
        {
            // Any error report that decodes leads to out-of-context output but leaves both flags
            // unchanged.
            if (msg.TryDecodeMessage())
                CreateOutOfContext(msg.UtcTime);
        }
        #endregion
    }
}
