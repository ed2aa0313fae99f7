/*
 * Converts the full-rate frame erasure value of HiSiliconRadioParameterCsFerInfo messages into a
 * percentage for the shared full-rate composer. The raw field is held in thousandths, so the
 * handler divides by 1000 before range checking and publishing. Missing or out-of-range data is
 * published as out of context, and a raw zero is published as the invalid percentage.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    /// This composer composes a Full Frame Error Rate from a
    /// GU_MSG_LAYER1_RADIO_PARA_CS_FER_IND message
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconRadioParameterCsFerInfo)]
    public class FrameErasureRateFullComposer : NORRIRA.Refinement.Shared.FrameErasureRateFullComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Combines the base composer's task with a receive limited to the CsFerInfo identity.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconRadioParameterCsFerInfo>(
                    msg => { return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconRadioParameterCsFerInfo); },
                    OnHiSiliconRadioParameterCsFerInfo));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new FrameErasureRateFullComposer();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnHiSiliconRadioParameterCsFerInfo(HiSiliconRadioParameterCsFerInfo msg)
        {
            // A message that fails to decode is dropped with no output.
            if (!msg.TryDecodeMessage())
                return;
            // A null FerFull or a null optional value goes straight to out of context. Otherwise
            // the raw value divided by 1000 must lie between 0 and 100; a raw value of 150000
            // gives 150 and is rejected.
            if (msg.FerFull != null && msg.FerFull.Optionalvalue_x1K != null
                && (msg.FerFull.Optionalvalue_x1K.value_x1K / 1000) >= 0
                && (msg.FerFull.Optionalvalue_x1K.value_x1K / 1000) <= 100)
            {
                // A raw value of exactly zero is published as PercentageValue.InvalidValue rather
                // than 0 percent. Any other accepted value, for example 2500, becomes 2.5 percent.
                if (msg.FerFull.Optionalvalue_x1K.value_x1K != 0)
                    Create(msg.UtcTime, new PercentageValue(msg.FerFull.Optionalvalue_x1K.value_x1K / 1000.0, Unit.Percent));
                else
                   Create(msg.UtcTime, PercentageValue.InvalidValue);
            }
            else
                 CreateOutOfContext(msg.UtcTime);
        }
    }
}
