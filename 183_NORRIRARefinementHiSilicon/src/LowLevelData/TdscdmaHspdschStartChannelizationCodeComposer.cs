/*
 * Reads the UartBuffData15 field from each decoded HSDPA decoding information message and
 * publishes it as an integer through CreateIfChanged at the message's UTC time. The receiver is
 * combined with the inherited BaseComposerTask. A message that fails to decode produces no output
 * and no out-of-context mark.
 */
namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaHspdschStartChannelizationCodeComposer : NORRIRA.Refinement.Shared.TdscdmaHspdschStartChannelizationCodeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Two slots: the message receiver first, then the inherited base task, both passed to
            // Choice.
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDecodingInformation>(
                    msg => msg.IsMessage(MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation),
                   OnHiSiliconUeTdsHsdpaDecodingInformation);
            tasks[1] = this.BaseComposerTask;
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHspdschStartChannelizationCodeComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            // A decoding failure is ignored: nothing is published for that time.
            if (msg.TryDecodeMessage())
            {
                this.CreateIfChanged(msg.UtcTime, (int)msg.UartBuffData15);
            }
        }
    }
}
