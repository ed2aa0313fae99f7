/*
 * Turns decoded HiSiliconChannelParameterInd messages into GSM DTX rate downlink values through
 * the Create and CreateOutOfContext methods inherited from the shared composer. OnActivate
 * registers one receive filtered on the HiSiliconMessageDemo identity. Each matching message is
 * decoded and then published either as a value or as out of context.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.HiSilicon.RadioMeasurement;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Refinement;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// This composer produces a GSM DTX Rate Downlink
    /// based on a HiSiliconChannelParameterInd message.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconMessageDemo)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class GsmDtxRateDownlinkComposer : NORRIRA.InformationElement.GsmDtxRateDownlinkComposer
    {
        public GsmDtxRateDownlinkComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // The Choice holds only this receive. The lambda checks the message identity again, so
            // a message of the right type but another identity never reaches the handler.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconChannelParameterInd>(msg => { return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconMessageDemo); }, OnHiSiliconChannelParameterInd));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmDtxRateDownlinkComposer();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnHiSiliconChannelParameterInd(HiSiliconChannelParameterInd msg)
        {
            // A message that fails to decode produces no output at all, not even an out-of-context
            // mark.
            if (!msg.TryDecodeMessage())
                return;

            // An MsDtx of 65535 yields an out-of-context mark at the message time. Any other
            // value, for example 3, is passed to Create unchanged.
            if(msg.MsDtx != 65535)
                Create(msg.UtcTime, msg.MsDtx);
            else
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
