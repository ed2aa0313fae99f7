/*
 * Reports the downlink repetition period of the dedicated physical channel from each decoded
 * HiSilicon interlayer DPCH configuration request. OnActivate places a receiver for that message
 * beside the inherited BaseComposerTask in a Choice. The handler reads only
 * DpchDownControl.RxRepetitionPeriod and passes it, cast to int, to CreateIfChanged.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsDpchConfigReq)]
    [ComposerDependency(InformationElementIdentity.TdscdmaTimeslotCodeCount)]
    public class TdscdmaPhysicalChannelRepetitionPeriodDownlinkComposer : NORRIRA.Refinement.Shared.TdscdmaPhysicalChannelRepetitionPeriodDownlinkComposer
    {

        #region Class overrides

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsDpchConfigReq),
                    (ComposerHandler<HiSiliconInterlayerTdsDPCHConfigReqInformation>)OnHiSiliconInterlayerTdsDpchConfigReqInformation),
                    BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelRepetitionPeriodDownlinkComposer();
        }

        #endregion

        #region Eventhandlers

        private void OnHiSiliconInterlayerTdsDpchConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {

            // A message that fails to decode yields no output at all.
            if (msg.TryDecodeMessage())
            {
                // A request without a DpchDownControl section is marked out of context at its
                // UtcTime instead of producing a period. The uplink composer makes the same choice
                // for DpchUpControl.
                if (msg.DpchDownControl != null)
                {
                    CreateIfChanged(msg.UtcTime, (int)msg.DpchDownControl.RxRepetitionPeriod);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion
    }
}
