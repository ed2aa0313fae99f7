/*
 * Derives the current and maximum GSM radio link timeout from HiSiliconGuRadioParameterInd
 * messages using creation methods of the shared RadioLinkTimeoutComposer. Each decoded message
 * updates both outputs independently: first the maximum, then the current value. Each is checked
 * against its own limit of 64.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.RadioMeasurement;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    ///  This composer composes Current and Max GSM Radio Link Counter from a HiSiliconGuRadioParameterInd message
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconGuRadioParameterInd)]
    public class GsmRadioLinkTimeoutComposer : RadioLinkTimeoutComposer
    {
        /// <summary>
        /// Largest accepted actual reading. The check uses &lt;=, so 64 passes and 65 does not.
        /// </summary>
        private const Byte MaxRltActual = 64;
        /// <summary>
        /// Limit for the max reading. It is tested with &gt;, so 64 is still valid.
        /// </summary>
        private const Byte MaxRltMax = 64;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconGuRadioParameterInd>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconGuRadioParameterInd), OnHiSiliconGuRadioParameterInd));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmRadioLinkTimeoutComposer();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnHiSiliconGuRadioParameterInd(HiSiliconGuRadioParameterInd msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // The max goes through CreateGsmRadioLinkTimeoutMaxIfChanged, whereas the current
            // value uses CreateGsmRadioLinkTimeoutCurrent. For example, a max of 64 is published,
            // while 65 marks the max out of context.
            if (msg.RadioLinkTimeoutMax > MaxRltMax)
                CreateGsmRadioLinkTimeoutMaxOutOfContext(msg.UtcTime);
            else
                CreateGsmRadioLinkTimeoutMaxIfChanged(msg.UtcTime,(Byte)msg.RadioLinkTimeoutMax);

            // This branch does not depend on the max result. For example, a max of 70 with an
            // actual value of 20 still publishes a current value of 20.
            if (msg.RadioLinkTimeoutActual <= MaxRltActual)
                CreateGsmRadioLinkTimeoutCurrent(msg.UtcTime, (Byte)msg.RadioLinkTimeoutActual);
            else
                CreateGsmRadioLinkTimeoutCurrentOutOfContext(msg.UtcTime);
        }
    }
}
