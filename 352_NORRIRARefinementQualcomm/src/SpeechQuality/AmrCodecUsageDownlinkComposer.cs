/*
 * Collects AMR codec usage from Qualcomm UMTS downlink vocoder packets and publishes it in
 * batches. Both packet versions are decoded. Each accepted frame's rate is converted to an AMR
 * codec value through a QualcommUtility lookup table and added to the base class's
 * AmrCodecUsageCalculator. A 500 ms interval detector then decides whether to publish. When it
 * fires, CreateAmrCodecUsageFromCalculator reports the accumulated codecs and the calculator is
 * cleared, so each report covers only the frames since the previous one. The shared
 * circuit-switched task runs alongside these receivers.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.SpeechQuality
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommUmtsDlVocoder)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommUmtsDlVocoderVersion2)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class AmrCodecUsageDownlinkComposer : Shared.AmrCodecUsageDownlinkComposer
    {
        /// <summary>
        /// Shared by both handlers, so version-1 and version-2 packets feed one common publishing
        /// window.
        /// </summary>
        private readonly TimeDurationDetector updateIntervalDetector;

        #region Constructor
        public AmrCodecUsageDownlinkComposer()
        {
            // Publishing is gated on this 500 ms span, checked against the message timestamps
            // passed in by the handlers rather than against wall-clock time.
            updateIntervalDetector = new TimeDurationDetector(TimeSpan.FromMilliseconds(500));
        }
        #endregion

        #region OnActivation
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(SharedComposerTaskCircuitSwitched,
                                              ComposerTaskBuilder.Receive<QualcommUmtsDlVocoder>(msg => msg.IsMessage(MessageIdentity.QualcommUmtsDlVocoder),
                                                                          OnQualcommUmtsDlVocoderMessage),
                                              ComposerTaskBuilder.Receive<QualcommUmtsDlVocoderVersion2>(msg => msg.IsMessage(MessageIdentity.QualcommUmtsDlVocoderVersion2),
                                                                          OnQualcommUmtsDlVocoderVersion2Message));
        }
        #endregion

        #region OnCreateDefault
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // A new instance also builds a new interval detector, so no window state carries over
            // from this one.
            return new AmrCodecUsageDownlinkComposer();
        }
        #endregion

        private void OnQualcommUmtsDlVocoderMessage(QualcommUmtsDlVocoder msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Together, the nested test and the else branch keep good and bad-frame-indicator
                // frames and drop every other type. For example, FQI_GOOD is added by the inner
                // branch, FQI_BFI by the else branch, and any other frame type adds nothing.
                if ((UmtsDlFrameType)msg.FrameType != UmtsDlFrameType.FQI_BFI)
                {
                    if ((UmtsDlFrameType)msg.FrameType == UmtsDlFrameType.FQI_GOOD)
                    {
                        AmrCodecUsageCalculator.AddCodec(NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.FrameRateVersion1ToAmrCodecValue.Lookup(msg.FrameRate));
                    }
                }
                else
                {
                    AmrCodecUsageCalculator.AddCodec(NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.FrameRateVersion1ToAmrCodecValue.Lookup(msg.FrameRate));
                }
                // The check runs after the codec is added, so the packet that closes a window is
                // counted in that window's report. A decode failure skips the check entirely.
                if (updateIntervalDetector.HasTimeDurationElapsed(msg.UtcTime.Time))
                {
                    CreateAmrCodecUsageFromCalculator(msg.UtcTime);
                    // Clearing after the report starts the next window empty; without it, counts
                    // would accumulate across reports.
                    AmrCodecUsageCalculator.Clear();
                }
            }
        }

        private void OnQualcommUmtsDlVocoderVersion2Message(QualcommUmtsDlVocoderVersion2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The AMR and AMR-WB parts are handled independently, so one packet can add two
                // codecs. Each part counts only Good or Bfi frames and uses its own rate table.
                if (msg.OptionalAmr != null && (msg.OptionalAmr.FrameType == FrameTypeAmrRx.Good || msg.OptionalAmr.FrameType == FrameTypeAmrRx.Bfi))
                {
                    AmrCodecUsageCalculator.AddCodec(NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.FrameRateAmrToAmrCodecValue.Lookup(msg.OptionalAmr.FrameRate));
                }

                if (msg.OptionalAmrWb != null)
                {
                    if (msg.OptionalAmrWb.FrameType == FrameTypeAmrWbRx.Good || msg.OptionalAmrWb.FrameType == FrameTypeAmrWbRx.Bfi)
                    {
                        AmrCodecUsageCalculator.AddCodec(NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.FrameRateAmrWbToAmrCodecValue.Lookup(msg.OptionalAmrWb.FrameRate));
                    }
                }

                if (updateIntervalDetector.HasTimeDurationElapsed(msg.UtcTime.Time))
                {
                    // Same publish-then-clear step as the version-1 handler, sharing the same
                    // detector and calculator.
                    CreateAmrCodecUsageFromCalculator(msg.UtcTime);
                    AmrCodecUsageCalculator.Clear();
                }
            }
        }
    }
}
