/*
 * Turns downlink PESQ messages into AQM algorithm events on top of the shared downlink composer.
 * OnActivate registers one receive task for each message identity, each with its own filter and
 * handler, plus the base class's task. PesqReady and DspSettings messages that decode are mapped
 * to an algorithm type and passed to CreateIfChanged. ReleaseComplete, a synch state of 0 or a
 * decoded error report instead call CreateOutOfContext with the message time. Messages that fail
 * to decode are dropped without any call.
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
    /// downlink AQM algorithm changes.
    /// </summary>
    /// <remarks>
    /// Composition strategy:
    /// # When PESQ ready downlink AQM algorithm.
    /// # When DSP settings includes AQM algorithm used
    /// # When context ends
    /// # When PESQ stop the AQM algorithm in Downlink
    /// </remarks>
    [ComposerProducerIdentity(ProducerIdentity.Earfcn)]

    [ComposerDependency(MessageIdentity.PesqReadyDownlink)]
    [ComposerDependency(MessageIdentity.DspSettings)]
    [ComposerDependency(MessageIdentity.ReleaseComplete)]
    [ComposerDependency(MessageIdentity.SynchStatus)]
    [ComposerDependency(MessageIdentity.ErrorReport)]
    [ComposerProducerIdentity(ProducerIdentity.Bcch)]
    public class AqmAlgorithmDownlinkComposer : Shared.AqmAlgorithmDownlinkComposer
    {
        public AqmAlgorithmDownlinkComposer() : base()
        {}

        /// <summary>
        /// Each filter checks the same identity that a ComposerDependency attribute on the class
        /// declares, so a handler added here needs a matching attribute. base.BaseComposerTask is
        /// added as the last alternative so the base class's task stays in the choice.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                new IComposerTask[] 
                { 
                    ComposerTaskBuilder.Receive<MD.Pesq.PesqReady>(
                        delegate(IIdentifiable ie) { return ie.IsMessage(MessageIdentity.PesqReadyDownlink); },
                            new ComposerHandler<MD.Pesq.PesqReady>(OnPesqReady)), 

                    ComposerTaskBuilder.Receive<MD.Pesq.DspSettings>(
                        delegate(IIdentifiable ie) { return ie.IsMessage(MessageIdentity.DspSettings);}, 
                            new ComposerHandler<MD.Pesq.DspSettings>(OnDspSettings)),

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
            // Returns a new composer of this same downlink type, built with the default
            // constructor.
            return new AqmAlgorithmDownlinkComposer();
        }

        void OnPesqReady(MD.Pesq.PesqReady msg)
        {
            // Ready and settings messages both reach CreateIfChanged, so either one can report the
            // algorithm in use.
            if (msg.TryDecodeMessage())
                CreateIfChanged(msg.UtcTime, Utility.GetAqmAlgorithmType(msg.algorithm));
        }

        void OnDspSettings(MD.Pesq.DspSettings msg)
        {
            // The algorithm field is cast to byte here before mapping, while OnPesqReady passes
            // its field without a cast.
            if (msg.TryDecodeMessage()) 
                CreateIfChanged(msg.UtcTime, Utility.GetAqmAlgorithmType((byte)msg.algorithm));
        }

        void OnReleaseComplete(MD.L3.ReleaseComplete msg)
        {
            // There is no decode step because only UtcTime is read, so every ReleaseComplete ends
            // the context.
            base.CreateOutOfContext(msg.UtcTime);
        }

        void OnSynchStatus(MD.Pesq.SynchStatus msg)
        {
            // Only synchState 0 ends the context; any other state, or a failed decode, makes no
            // call.
            if (msg.TryDecodeMessage() && msg.synchState == 0)
                CreateOutOfContext(msg.UtcTime);
        }

        void OnErrorReport(MD.Pesq.ErrorReport msg)
        {
            // Any error report that decodes ends the context, whatever it contains.
            if (msg.TryDecodeMessage()) 
                base.CreateOutOfContext(msg.UtcTime);
        }
    }
}
