/*
 * Builds GSM AMR threshold and hysteresis lists from Nokia FTD FER AMR reports for a separate set
 * of GSM-only producers. A report is used only when it decodes and the latest known mode is
 * present, in context and equal to GSM. Each of the six optional threshold and hysteresis fields
 * is copied to the list builder only when present, and the result goes with the message time to
 * CreateOrClearThresholdAndHysteresisAndCiLimits. Unlike the mode-set composer, values are taken
 * as they are, with no scaling or range test.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using SharedComposer = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Nokia_FT)]
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Nokia_SLT)]
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Nokia_NMT)]
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Nokia_CMT)]
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Nokia_FND)]
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Nokia_FT_Pritatro_V3)]
    [ComposerDependency(MessageIdentity.NokiaFtdFerAmrReport)]
    public class LegacyGsmAmrActiveSetComposer : SharedComposer.GsmAmrActiveSetComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]{
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<NokiaFtdFerAmrReport>((IIdentifiable msg)=>msg.IsMessage(MessageIdentity.NokiaFtdFerAmrReport), this.OnNokiaFtdFerAmrReport)});

        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new LegacyGsmAmrActiveSetComposer();
        }

        private void OnNokiaFtdFerAmrReport(NokiaFtdFerAmrReport msg)
        {
            // Both checks are needed before LatestMode.Value is read on the next line: the second
            // ensures LatestMode exists and is in context.
            if (!msg.TryDecodeMessage() || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestMode)) return;

            // Reports received while the mode is anything other than GSM are ignored.
            if (this.LatestMode.Value != ModeValue.Gsm) return;

            var builder = new GsmAmrThresholdAndHysteresisListBuilder();

            // Each field is checked on its own, so thresholds and hysteresis can be set
            // independently, for example a threshold without its hysteresis.
            if (msg.OptionalAmr1Th1 != null)
            {
                // The cast to byte keeps only the low eight bits of larger values.
                builder.SetThreshold1((byte)msg.OptionalAmr1Th1.Value);
            }
            if (msg.OptionalAmr1Th2 != null)
            {
                builder.SetThreshold2((byte)msg.OptionalAmr1Th2.Value);
            }
            if (msg.OptionalAmr1Th3 != null)
            {
                builder.SetThreshold3((byte)msg.OptionalAmr1Th3.Value);
            }
            if (msg.OptionalAmr1Hys1 != null)
            {
                builder.SetHysteresis1((byte)msg.OptionalAmr1Hys1.Value);
            }
            if (msg.OptionalAmr1Hys2 != null)
            {
                builder.SetHysteresis2((byte)msg.OptionalAmr1Hys2.Value);
            }
            if (msg.OptionalAmr1Hys3 != null)
            {
                builder.SetHysteresis3((byte)msg.OptionalAmr1Hys3.Value);
            }

            // When every optional field is absent the builder is passed on with nothing set.
            this.CreateOrClearThresholdAndHysteresisAndCiLimits(msg.UtcTime, builder.ThresholdsValues, builder.HysteresisValues);
        }
    }
}
