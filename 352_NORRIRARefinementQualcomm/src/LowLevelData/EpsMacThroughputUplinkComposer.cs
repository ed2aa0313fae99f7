/*
 * Produces LTE MAC uplink throughput samples from decoded Qualcomm TX statistics messages. It
 * mirrors the downlink composer but sums the utilized grant of each statistics subpacket. A rate
 * is formed only when a previous decoded message time is held in prevTime. The first decoded
 * message after creation yields an out-of-context marker and only stores its time.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{

    using IdentityRepository;
    using Composer;
    using DataModel;
    using Refinement.Utility;
    using Decoder.Framework;
    using Decoder.Messages.Qualcomm;
    using Decoder.Framework.MessageIdentification;
    using NORRIRA.Business;

    [ComposerDependency (MessageIdentity.QualcommLteDorbeTraTxStatistics)]
    [ComposerProducerIdentity (ProducerIdentity.Qualcomm)]
    public class EpsMacThroughputUplinkComposer : NORRIRA.Refinement.Shared.EpsMacThroughputUplinkComposer
    {
        /// <summary>
        /// Time of the last decoded message, kept between successive calls to the handler.
        /// </summary>
        private MessageTimeCombo prevTime;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice (new IComposerTask[]
                              {
                                  ComposerTaskBuilder.Receive<QualcommLteDorbeTraTxStatistics>
                                      (
                                          msg => msg.IsMessage (MessageIdentity.QualcommLteDorbeTraTxStatistics),
                                          OnQualcommLteDorbeTraTxStatistics
                                      ),
                                  BaseComposerTask
                              });
        }

        protected override Domain.Refinement.IComposer OnCreateDefault ()
        {
            return new EpsMacThroughputUplinkComposer();
        }

        void OnQualcommLteDorbeTraTxStatistics (QualcommLteDorbeTraTxStatistics msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (prevTime != null)
                {
                    var delta = msg.CombinedMessageTime.Delta (prevTime);
                    // Subpackets without uplink TX statistics add nothing. If the packet has no
                    // subpackets at all, the sample is 0.
                    uint sumBytes = 0;
                    if (msg.qualcommLteMacLogPacket != null &&
                        msg.qualcommLteMacLogPacket.OptionalKnownVersion != null &&
                        msg.qualcommLteMacLogPacket.OptionalKnownVersion.Subpackets != null)
                        foreach (IeQualcommLteMacLogSubpacket subPacket in msg.qualcommLteMacLogPacket.OptionalKnownVersion.Subpackets)
                            if (subPacket.OptionalmacUlTxStats != null)
                                sumBytes += subPacket.OptionalmacUlTxStats.GrantUtilized;

                    // For example, grants of 3000 and 1000 over a 0.2 s delta give 4000 / 0.2 =
                    // 20000.
                    Create (msg.UtcTime, new Throughput (sumBytes / delta.TotalSeconds, Unit.kbps));
                }
                else
                    CreateOutOfContext (msg.UtcTime);
                // Set after either branch, so each decoded message starts the next interval.
                prevTime = msg.CombinedMessageTime;
            }
        }
    }
}
