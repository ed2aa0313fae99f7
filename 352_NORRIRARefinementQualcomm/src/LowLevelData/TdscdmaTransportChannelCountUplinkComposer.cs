/*
 * Reports the uplink transport channel count from each decoded MAC configuration log packet by
 * handing it to CreateIfChanged. Packets that fail to decode produce nothing, and messages not
 * matched here go to the base task.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency((MessageIdentity)58381)]
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    public class TdscdmaTransportChannelCountUplinkComposer : NORRIRA.Refinement.Shared.TdscdmaTransportChannelCountUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<QualcommTdscdmaUlMacCfgLogPacket>(
                    msg => msg.IsMessage((MessageIdentity)58381), OnQualcommTdscdmaUlMacCfgLogPacket),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTransportChannelCountUplinkComposer();
        }

        private void OnQualcommTdscdmaUlMacCfgLogPacket(QualcommTdscdmaUlMacCfgLogPacket msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only NumTrch is read from the packet, and the rest of the configuration is not
                // used by this composer.
                CreateIfChanged(msg.UtcTime, (int)msg.NumTrch);
            }
        }
    }
}
