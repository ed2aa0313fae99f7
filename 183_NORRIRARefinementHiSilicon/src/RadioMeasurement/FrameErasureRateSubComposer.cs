/*
 * Converts the sub frame erasure value of HiSiliconRadioParameterCsFerInfo messages into a
 * percentage for the shared sub-rate composer. It reads the same message as the full-rate composer
 * but only its FerSub field, which is held in thousandths. Missing or out-of-range data yields out
 * of context, and a raw zero yields the invalid percentage.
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
    /// This composer composes a Sub Frame Error Rate from a
    /// GU_MSG_LAYER1_RADIO_PARA_CS_FER_IND message
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconRadioParameterCsFerInfo)]
    public class FrameErasureRateSubComposer : NORRIRA.Refinement.Shared.FrameErasureRateSubComposer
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
            return new FrameErasureRateSubComposer();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnHiSiliconRadioParameterCsFerInfo(HiSiliconRadioParameterCsFerInfo msg)
        {
            // Decoding failure ends the handler without publishing anything.
            if (!msg.TryDecodeMessage())
                return;
            // Every link of FerSub.Optionalvalue_x1K must be present, and the value divided by
            // 1000 must fall in 0 to 100. For example, a raw value of -5000 gives -5 and leads to
            // out of context.
            if (msg.FerSub != null &&  msg.FerSub.Optionalvalue_x1K != null 
                && (msg.FerSub.Optionalvalue_x1K.value_x1K / 1000) >= 0 
                && (msg.FerSub.Optionalvalue_x1K.value_x1K / 1000) <= 100)
            {
                // A zero raw value is published as the invalid percentage. Otherwise the value
                // divided by 1000.0 is used, so a raw value of 12345 becomes 12.345 percent.
                if (msg.FerSub.Optionalvalue_x1K.value_x1K != 0)
                    Create(msg.UtcTime, new PercentageValue(msg.FerSub.Optionalvalue_x1K.value_x1K / 1000.0, Unit.Percent));
                else
                    Create(msg.UtcTime, PercentageValue.InvalidValue);
            }
            else
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
