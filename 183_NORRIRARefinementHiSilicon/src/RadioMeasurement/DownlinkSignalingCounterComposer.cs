/*
 * Publishes the current downlink signaling counter and a running maximum from
 * HiSiliconRadioParameterDscInfo messages. OnActivate combines the base composer's task with a
 * receive filtered on that message identity. Each decoded in-range message updates the current
 * value and raises the maximum only when it grows, comparing against
 * LatestDownlinkSignalingCounterMax. A reading past the limit marks both outputs out of context.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    /// This composer composes a down link signaling counter current and max from a HiSiliconRadioParameterDscInfo message.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconRadioParameterDscInfo)]
    public class DownlinkSignalingCounterComposer : NORRIRA.Refinement.Shared.DownlinkSignalingCounterComposer
    {
        /// <summary>
        /// Upper bound of a valid Dsc reading. Because the check below uses &lt;=, 45 itself is
        /// accepted and 46 is not.
        /// </summary>
        private const Byte MaxDscCurrent = 45;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconRadioParameterDscInfo>(
                    msg => { return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconRadioParameterDscInfo); },
                    OnHiSiliconRadioParameterDscInfo));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new DownlinkSignalingCounterComposer();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnHiSiliconRadioParameterDscInfo(HiSiliconRadioParameterDscInfo msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (msg.Dsc <= MaxDscCurrent)
            {
                // For any Dsc from 0 to 45 the cast through Byte to Int16 leaves the number
                // unchanged, so a Dsc of 30 is published as 30.
                CreateDownlinkSignalingCounterCurrent(msg.UtcTime, (Int16)(Byte)msg.Dsc);

                // The max is published when no max is in context yet or the new reading is larger.
                // For example, with a stored max of 20, a Dsc of 25 publishes 25, while a Dsc of
                // 18 leaves the max alone.
                if (!LatestDownlinkSignalingCounterMax.IsNotNullAndInContext() || LatestDownlinkSignalingCounterMax.Value < (short)msg.Dsc)
                     CreateDownlinkSignalingCounterMaxIfChanged(msg.UtcTime, (Int16)msg.Dsc);
            }
            else
            {
                // Current and max are both marked out of context at the same timestamp, for
                // example when Dsc is 46.
                CreateDownlinkSignalingCounterCurrentOutOfContext(msg.UtcTime);
                CreateDownlinkSignalingCounterMaxOutOfContext(msg.UtcTime);
            }
        }
    }
}
