/*
 * Turns uplink PESQ messages into AQM algorithm events on top of the shared uplink composer. The
 * algorithm is not read from a field: it is inferred from which optional score the ready message
 * carries. OnActivate wires four filtered receive tasks plus the base class's task. A decoded
 * ready message with a score goes to CreateIfChanged. A decoded ready message with no score, a
 * ReleaseComplete, a synch state of 0 or a decoded error report goes to CreateOutOfContext.
 */
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Pesq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

using MD = NORRIRA.Decoder.Messages;

namespace NORRIRA.Refinement.Pesq
{
    /// <summary>
    /// This composer produce AqmAlgorithmChange signal events for 
    /// uplink AQM algorithm changes.
    /// </summary>
    /// <remarks>
    /// Composition strategy:
    /// # When PESQ ready uplink AQM algorithm.
    /// # When context ends
    /// # When PESQ stop the AQM algorithm in Uplink
    /// </remarks>
    [ComposerProducerIdentity(ProducerIdentity.Earfcn)]

    [ComposerDependency(MessageIdentity.PesqReadyUplink)]
    [ComposerDependency(MessageIdentity.ReleaseComplete)]
    [ComposerDependency(MessageIdentity.SynchStatus)]
    [ComposerDependency(MessageIdentity.ErrorReport)]
    [ComposerProducerIdentity(ProducerIdentity.Bcch)]
    public class AqmAlgorithmUplinkComposer : Shared.AqmAlgorithmUplinkComposer
    {
        public AqmAlgorithmUplinkComposer() : base()
        {}

        /// <summary>
        /// There is no DspSettings receive here, matching the missing DspSettings dependency
        /// attribute, so the uplink algorithm comes only from ready messages.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                new IComposerTask[] 
                { 
                    ComposerTaskBuilder.Receive<MD.Pesq.PesqReadyUplink>(
                        delegate(IIdentifiable ie) { return ie.IsMessage(MessageIdentity.PesqReadyUplink); },
                            new ComposerHandler<MD.Pesq.PesqReadyUplink>(OnPesqReadyUplink)), 

                    ComposerTaskBuilder.Receive<MD.L3.ReleaseComplete>(
                        delegate(IIdentifiable ie) { return ie.IsMessage(MessageIdentity.ReleaseComplete); }, 
                            new ComposerHandler<MD.L3.ReleaseComplete>(OnReleaseComplete)),

                    ComposerTaskBuilder.Receive<MD.Pesq.SynchStatus>(
                        delegate(IIdentifiable ie) { return ie.IsMessage(MessageIdentity.SynchStatus); }, 
                            new ComposerHandler<MD.Pesq.SynchStatus>(OnSynchStatus)),

                    ComposerTaskBuilder.Receive<MD.Pesq.ErrorReport>(
                        delegate(IIdentifiable ie){ return ie.IsMessage(MessageIdentity.ErrorReport); },
                            new ComposerHandler<MD.Pesq.ErrorReport>(OnErrorReport)),

                    base.BaseComposerTask 
                });
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new composer of this same uplink type, built with the default constructor.
            return new AqmAlgorithmUplinkComposer();
        }

        void OnPesqReadyUplink(MD.Pesq.PesqReadyUplink msg)
        {
            // A message that fails to decode returns with no call, while a decoded message
            // carrying no score ends the context.
            if (!msg.TryDecodeMessage())
                return;

            // Scores are checked in a fixed order, OptionalpesqScore, then OptionalpolqaNbScore,
            // then OptionalpolqaSwbScore, and the first non-null one decides. For example, a
            // message carrying both OptionalpesqScore and OptionalpolqaSwbScore yields Pesq08Khz.
            if (msg.OptionalpesqScore != null)
                CreateIfChanged(msg.UtcTime, AqmAlgorithmType.Pesq08Khz);

            else if (msg.OptionalpolqaNbScore != null)
                CreateIfChanged(msg.UtcTime, AqmAlgorithmType.Polqa0to8Khz);

            else if (msg.OptionalpolqaSwbScore != null)
                CreateIfChanged(msg.UtcTime, AqmAlgorithmType.Polqa0to16KHz);
            else
                base.CreateOutOfContext(msg.UtcTime);
        }

        void OnReleaseComplete(MD.L3.ReleaseComplete msg)
        {
            // Only UtcTime is used, so every ReleaseComplete ends the context.
            base.CreateOutOfContext(msg.UtcTime);
        }

        void OnSynchStatus(MD.Pesq.SynchStatus msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Any other synch state leaves the context as it is.
                if (msg.synchState == 0)
                    base.CreateOutOfContext(msg.UtcTime);
            }
        }

        void OnErrorReport(MD.Pesq.ErrorReport msg)
        {
            // Any error report that decodes ends the context.
            if (msg.TryDecodeMessage())
                base.CreateOutOfContext(msg.UtcTime);
        }
    }
}
