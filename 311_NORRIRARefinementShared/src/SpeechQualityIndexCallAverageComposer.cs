/*
 * Averages valid speech quality index samples over a call and emits the rounded average each time
 * a disconnect message decodes. The handlers share two running totals: immediate assignment and
 * some mode values reset them, each valid sample adds to them, and disconnect reads them without
 * clearing them. Release complete only marks the value out of context. Because disconnect leaves
 * the totals in place, a second disconnect with no reset in between averages over all samples
 * since the last reset.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.SQI)]
    [ComposerDependency(MessageIdentity.l3ImmediateAssignment)]
    [ComposerProducerIdentity(ProducerIdentity.Reserved)]
    [ComposerDependency(MessageIdentity.l3ReleaseComplete)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(MessageIdentity.l3Disconnect)]
    sealed public class SpeechQualityIndexCallAverageComposer :
        NORRIRA.InformationElement.SpeechQualityIndexCallAverageComposer
    {
        /// <summary>
        /// Count and sum are kept apart, rather than as a running mean, so the average can be taken
        /// at any disconnect; only the reset handlers set them back to zero.
        /// </summary>
        private int numSamples;
        private double sumSqi;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ImmediateAssignment>(
                    msg => msg.IsMessage(MessageIdentity.l3ImmediateAssignment),
                    OnImmediateAssignmentMessage),
                ComposerTaskBuilder.Receive<Disconnect>(
                    msg => msg.IsMessage(MessageIdentity.l3Disconnect),
                    OnDisconnectMessage),
                ComposerTaskBuilder.Receive<ReleaseComplete>(
                    msg => msg.IsMessage(MessageIdentity.l3ReleaseComplete),
                    OnReleaseCompleteMessage),
                ComposerTaskBuilder.Receive<SpeechQualityIndex>(
                    ie => ie.IsInformationElement(InformationElementIdentity.SQI),
                    OnSpeechQualityIndex),
                ComposerTaskBuilder.Receive<Mode>(
                    ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                    OnMode));
        }

        protected override IComposer OnCreateDefault()
        {
            return new SpeechQualityIndexCallAverageComposer();
        }

        /// <summary>
        /// Event handler for immediateAssignment message.
        /// </summary>
        /// <param name="msg">The immediateAssignment message.</param>
        void OnImmediateAssignmentMessage(ImmediateAssignment msg)
        {
            // Totals are cleared only when the message decodes, so an undecodable assignment
            // leaves earlier samples counted.
            if (msg.TryDecodeMessage() == true)
            {
                sumSqi = 0.0;
                numSamples = 0;
            }
        }

        /// <summary>
        /// Event handler for disconnect call message.
        /// </summary>
        /// <param name="msg">The disconnect call event.</param>
        void OnDisconnectMessage(Disconnect msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // Guards the division; with no samples since the last reset, nothing is created
                // for this disconnect.
                if (numSamples > 0)
                {
                    double avgSQI = sumSqi / numSamples;

                    // Adding 0.5 before the truncating cast rounds half up, for example a sum of 7
                    // over 2 samples gives 3.5, then 4.0, then 4, while 3.4 gives 3.
                    Create(msg.UtcTime, (byte)(avgSQI + 0.5));
                    // Sum of SQI should not be reset due to references to spec.. They say end of SS connection section (paragraph a).
                }
            }
        }

        /// <summary>
        /// Event handler for Release Complete message.
        /// </summary>
        /// <param name="msg">The releaseComplete message.</param>
        void OnReleaseCompleteMessage(ReleaseComplete msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // Leaves the totals untouched, so samples keep accumulating until an assignment or
                // a resetting mode arrives.
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Event handler for SpeechQualityIndex.
        /// </summary>
        /// <param name="ie">Reference IE.</param>
        void OnSpeechQualityIndex(SpeechQualityIndex ie)
        {
            // Invalid samples are neither counted nor summed, so they cannot dilute the average.
            if (ie.IsValid())
            {
                numSamples++;
                sumSqi += ie.Value;
            }
        }

        /// <summary>
        /// If Mode == 1 | 2 | 5 | 7 -> Reset speechqualityindex counter.
        /// </summary>
        /// <param name="ie">The Mode ie.</param>
        void OnMode(Mode ie)
        {
            if (ie.IsValid())
            {
                // Mode values other than these four, such as Idle, leave the totals accumulating.
                if ((ie.Value == ModeValue.C2) ||
                    (ie.Value == ModeValue.UraPch) ||
                    (ie.Value == ModeValue.C1) ||
                    (ie.Value == ModeValue.CellDch))
                {
                    sumSqi = 0.0;
                    numSamples = 0;
                }
            }
        }
    }
}
