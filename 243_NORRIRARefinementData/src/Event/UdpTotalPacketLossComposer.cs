/*
 * Reports total UDP packet loss when a download or an upload ends. OnActivate registers receivers
 * for the two end messages and joins them in a choice task. Each handler decodes its message,
 * drops negative loss values, and forwards the time and loss to the create method for its
 * direction. The two directions share no state, so each end message is handled on its own.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    [ComposerDependency(MessageIdentity.UDP_UploadEndMessage)]
    [ComposerDependency(MessageIdentity.UDP_DownloadEndMessage)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class UdpTotalPacketLossComposer : global::NORRIRA.InformationElement.UdpTotalPacketLossComposer
    {
        protected override IComposerTask OnActivate()
        {
            var t = new IComposerTask[] {
                ComposerTaskBuilder.Receive<UdpDownloadEndMessage>(
                    msg => msg.IsMessage(MessageIdentity.UDP_DownloadEndMessage),
                    OnUdpDownloadEndMessage),
                ComposerTaskBuilder.Receive<UdpUploadEndMessage>(
                    msg => msg.IsMessage(MessageIdentity.UDP_UploadEndMessage),
                    OnUdpUploadEndMessage)
            };

            return ComposerTaskBuilder.Choice(t);
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance of this derived type, so both end-message receivers stay
            // registered.
            return new UdpTotalPacketLossComposer();
        }

        private void OnUdpDownloadEndMessage(UdpDownloadEndMessage msg)
        {
            // Only negative loss is filtered out. For example, -1 emits nothing, while 0 emits a
            // download event with zero loss.
            if (msg.TryDecodeMessage() && msg.PacketLoss >= 0)
            {
                this.CreateUdpDownloadTotalPacketLoss(msg.UtcTime, msg.PacketLoss); 
            }
        }

        private void OnUdpUploadEndMessage(UdpUploadEndMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.PacketLoss >= 0)
            {
                // The upload path uses the same filter as download: a value of 0 is still reported
                // and any negative value is dropped.
                this.CreateUdpUploadTotalPacketLoss(msg.UtcTime, msg.PacketLoss); 
            }
        }
    }
}
