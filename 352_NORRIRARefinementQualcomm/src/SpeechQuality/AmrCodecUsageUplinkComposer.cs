/*
 * Collects AMR codec usage from Qualcomm UMTS uplink vocoder packets. Each accepted frame rate is
 * converted to a codec value through QualcommUtility tables and added to AmrCodecUsageCalculator.
 * Whenever the 500 ms interval detector reports that its span has elapsed, the calculator's
 * contents are published and the calculator is cleared. Version-1 packets count Good and Bfi
 * frames, while version-2 packets count only Good frames in their AMR and AMR-WB parts. GSM
 * channel-mode input arriving through the shared task is overridden to do nothing.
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
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommUmtsUlVocoder)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommUmtsUlVocoderVersion2)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class AmrCodecUsageUplinkComposer : Shared.AmrCodecUsageUplinkComposer
    {
        /// <summary>
        /// One detector serves both packet versions, so they share a single publishing window
        /// measured on message timestamps.
        /// </summary>
        private readonly TimeDurationDetector updateIntervalDetector;

        #region Constructor
        public AmrCodecUsageUplinkComposer()
        {
            updateIntervalDetector = new TimeDurationDetector(TimeSpan.FromMilliseconds(500));
        }
        #endregion

        #region OnActivation
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(SharedComposerTaskCircuitSwitched,
                                              ComposerTaskBuilder.Receive<QualcommUmtsUlVocoder>(msg => msg.IsMessage(MessageIdentity.QualcommUmtsUlVocoder),
                                                                          OnQualcommUmtsUlVocoderMessage),
                                              ComposerTaskBuilder.Receive<QualcommUmtsUlVocoderVersion2>(msg => msg.IsMessage(MessageIdentity.QualcommUmtsUlVocoderVersion2),
                                                                          OnQualcommUmtsUlVocoderVersion2Message));
        }
        #endregion

        #region OnCreateDefault
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // A fresh instance gets its own detector, so window timing restarts from the next
            // message it sees.
            return new AmrCodecUsageUplinkComposer();
        }
        #endregion

        /// <summary>
        /// This empty override means GSM channel-mode elements reaching this composer through the
        /// shared circuit-switched task have no effect here, whatever the base class would
        /// otherwise do with them.
        /// </summary>
        protected override void OnGsmChannelMode(GsmChannelMode ie)
        {
        }

        private void OnQualcommUmtsUlVocoderMessage(QualcommUmtsUlVocoder msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Good and Bfi frames both count for version-1 packets. Other frame types add
                // nothing but still reach the interval check below.
                if ((UmtsUlFrameType)msg.FrameType == UmtsUlFrameType.Good || (UmtsUlFrameType)msg.FrameType == UmtsUlFrameType.Bfi)
                {
                    AmrCodecUsageCalculator.AddCodec(NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.FrameRateVersion1ToAmrCodecValue.Lookup(msg.FrameRate));
                }

                // The check runs after adding, so the packet that closes the window is included in
                // the report it triggers.
                if (updateIntervalDetector.HasTimeDurationElapsed(msg.UtcTime.Time))
                {
                    CreateAmrCodecUsageFromCalculator(msg.UtcTime);
                    // Clearing after the report starts the next window empty; skipping it would
                    // fold earlier frames into later reports.
                    AmrCodecUsageCalculator.Clear();
                }
            }
        }

        private void OnQualcommUmtsUlVocoderVersion2Message(QualcommUmtsUlVocoderVersion2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalAmr != null)
                {
                    // Unlike version 1, a Bfi frame in version 2 is not counted; only
                    // FrameTypeAmrTx.Good adds a codec.
                    if (msg.OptionalAmr.FrameType == FrameTypeAmrTx.Good)
                    {
                        AmrCodecUsageCalculator.AddCodec(NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.FrameRateAmrToAmrCodecValue.Lookup(msg.OptionalAmr.FrameRate));
                    }
                }

                // The AMR-WB part is tested against the same FrameTypeAmrTx enum as the AMR part
                // and can add a second codec from the same packet.
                if (msg.OptionalAmrWb != null && msg.OptionalAmrWb.FrameType == FrameTypeAmrTx.Good)
                {
                    AmrCodecUsageCalculator.AddCodec(NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.FrameRateAmrWbToAmrCodecValue.Lookup(msg.OptionalAmrWb.FrameRate));
                }

                if (updateIntervalDetector.HasTimeDurationElapsed(msg.UtcTime.Time))
                {
                    CreateAmrCodecUsageFromCalculator(msg.UtcTime);
                    AmrCodecUsageCalculator.Clear();
                }
            }
        }
    }
}
