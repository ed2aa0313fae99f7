/*
 * Builds GSM AMR threshold and hysteresis lists from Nokia AMR mode-set messages, next to the
 * shared base task. Each of the three hysteresis and threshold pairs is scaled down from its q10
 * field by 512 and added to a list builder only if the scaled hysteresis is below 63. The
 * builder's threshold and hysteresis values are then passed with the message time to
 * CreateOrClearThresholdAndHysteresisAndCiLimits.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.L3;
using SharedComposer = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.MessageGsmL1_NokiaAmrModeSet)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_3GPPUMTS_RAT_Nokia)]
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Cisco_CM340)]
    [ComposerProducerIdentity(ProducerIdentity.TD_SCDMA_3GPPUMTS_MultiRAT)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_TDD_3GPPUMTS_MultiRAT)]
    public class GsmAmrActiveSetComposer : SharedComposer.GsmAmrActiveSetComposer
    {
        public GsmAmrActiveSetComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]{
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<NokiaAmrModeSet>((IIdentifiable msg)=>msg.IsMessage(MessageIdentity.MessageGsmL1_NokiaAmrModeSet), this.OnNokiaAmrModeSetMessage)});

        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmAmrActiveSetComposer();
        }

        private void OnNokiaAmrModeSetMessage(NokiaAmrModeSet msg)
        {
            // Undecodable messages return at once, leaving the previous values untouched.
            if (!msg.TryDecodeMessage()) return;

            var builder = new GsmAmrThresholdAndHysteresisListBuilder();

            // Each q10 field is divided by 512; a q10 of 5120 gives 10.
            var hysteresis3 = msg.Hysteresis_3.q10 / 512;
            var threshold3 = msg.Threshold_3.q10 / 512;
            // A scaled hysteresis of 63 or more drops the whole pair, so its threshold is not set
            // even if it is in range.
            if (hysteresis3 < 63)
            {
                // Both values are cast to byte; the 63 test is on hysteresis only, so a threshold
                // of 256 or more would wrap.
                builder.SetHysteresis3((byte)hysteresis3);
                builder.SetThreshold3((byte)threshold3);
            }

            var hysteresis2 = msg.Hysteresis_2.q10 / 512;
            var threshold2 = msg.Threshold_2.q10 / 512;
            if (hysteresis2 < 63)
            {
                builder.SetHysteresis2((byte)hysteresis2);
                builder.SetThreshold2((byte)threshold2);
            }

            var hysteresis1 = msg.Hysteresis_1.q10 / 512;
            var threshold1 = msg.Threshold_1.q10 / 512;
            if (hysteresis1 < 63)
            {
                builder.SetHysteresis1((byte)hysteresis1);
                builder.SetThreshold1((byte)threshold1);
            }

            // If every pair was dropped, the builder is passed on with nothing set.
            this.CreateOrClearThresholdAndHysteresisAndCiLimits(msg.UtcTime, builder.ThresholdsValues, builder.HysteresisValues);
        }
    }
}
