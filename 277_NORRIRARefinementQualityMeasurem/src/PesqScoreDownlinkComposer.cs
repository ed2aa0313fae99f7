using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.QualityMeasurement
{
    #region Using Directives

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.QualityMeasurement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
    using NORRIRA.IdentityRepository;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology; // the element, not IdentityRepository's enum
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    #endregion

    /// <summary>
    /// Gsm Pesq Score Downlink Composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.AudioMosDownlinkMgw)]
    [ComposerDependency(MessageIdentity.LocalSessionStatus)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerProducerIdentity(ProducerIdentity.AqmDecoder)]
    public class PesqScoreDownlinkComposer : global::NORRIRA.Refinement.Shared.PesqScoreDownlinkComposer
    {
        #region Fields

        /// <summary>
        /// Starts with no element, so a score that comes before any RadioTechnology element is tagged with the bearer of
        /// its source alone, as for GSM (only E-UTRA FDD overrides it).
        /// </summary>
        RadioTechnology latestRadioTechnology = null;

        #endregion

        /// <summary>
        /// Creates a new IServiceToComposer-implementing instance that specifies what the ComposerTask will do.
        /// </summary>
        /// <returns>IServiceToComposer-implementing instance</returns>
        protected override IComposerTask OnActivate()
        {
            // The RadioTechnology receive only updates state and never produces a result. Only the
            // audio and session messages create results.
            return ComposerTaskBuilder.Choice(
                ////////////////////////////////////////////////////////////////////////
                // MESSAGE AudioMosDownlink
                ////////////////////////////////////////////////////////////////////////
                ComposerTaskBuilder.Receive<AudioMosDownlinkMessage>(
                    msg => msg.IsMessage(MessageIdentity.AudioMosDownlinkMgw),
                    OnAudioMosDownlinkMessage),
                ////////////////////////////////////////////////////////////////////////
                // MESSAGE SessionStatus
                ////////////////////////////////////////////////////////////////////////
                ComposerTaskBuilder.Receive<SessionStatusMessage>(
                    msg => msg.IsMessage(MessageIdentity.LocalSessionStatus),
                    OnSessionStatusMessage),
                ////////////////////////////////////////////////////////////////////////
                // IE RadioTechnology
                ////////////////////////////////////////////////////////////////////////
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnology),
                ////////////////////////////////////////////////////////////////////////
                // Default, to avoid stuck and timeout
                ////////////////////////////////////////////////////////////////////////
                base.BaseComposerTask);
        }

        /// <summary>
        /// Creates a new IComposer (default implementation).
        /// </summary>
        /// <returns>A new IComposer instance.</returns>
        /// <remarks>for example, new Composer(new Composer1());</remarks>
        protected override IComposer OnCreateDefault()
        {
            // A new instance starts again from GSM. It does not take the radio technology of the
            // one that made it.
            return new PesqScoreDownlinkComposer();
        }

        private void OnAudioMosDownlinkMessage(AudioMosDownlinkMessage msg)
        {
            // A message that fails to decode produces nothing: no score and no out-of-context
            // mark.
            if (msg.TryDecodeMessage())
            {
                // The same downlink message feeds the POLQA composer as well. Only P.862 sequence
                // results count here. Any other algorithm or result type marks the PESQ result out
                // of context.
                if (msg.MosAlgorithm == MosAlgorithmType.P862 && msg.ResultType == MosResultType.SeqResult)
                {
                    // The bearer comes from the message source together with the latest radio
                    // technology. A RadioTechnology element must arrive before the score to affect
                    // its tag.
                    this.Create(msg.UtcTime,
                        new AqmMosData(new Mos(msg.MosValue),
                        Utility.GetMediaBearerType(msg.Source, latestRadioTechnology)));
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnSessionStatusMessage(SessionStatusMessage msg)
        {
            // Only SessionStop is acted on, and every other session status is ignored. Stopping
            // marks the score out of context.
            if (msg.Status == SessionStatus.SessionStop)
            {
                this.CreateOutOfContext(msg.UtcTime);

                return;
            }
        }

        /// <summary>
        /// Each element overwrites the last with no check, so only the most recent technology is
        /// used for tagging.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            this.latestRadioTechnology = ie;
        }

    }
}
