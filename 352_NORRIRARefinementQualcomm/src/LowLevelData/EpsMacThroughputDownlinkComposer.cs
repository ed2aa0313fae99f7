/*
 * Turns each decoded Qualcomm LTE MAC downlink transport-block log message into a downlink MAC
 * throughput sample. The handler sums the transport block sizes of every sample in the message and
 * divides that sum by the time elapsed since the previous decoded message. Results therefore
 * depend on messages arriving in order and on the prevTime field carried between calls. The first
 * decoded message after creation yields only an out-of-context marker and sets prevTime.
 * OnActivate routes the messages, and every output goes through Create or CreateOutOfContext from
 * the shared base class.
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

    [ComposerDependency (MessageIdentity.QualcommLteMacDlTransportBlock)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsMacThroughputDownlinkComposer : NORRIRA.Refinement.Shared.EpsMacThroughputDownlinkComposer
    {
        /// <summary>
        /// Combined time of the last successfully decoded message. It stays null until the first
        /// one, which is why that message is treated as out of context.
        /// </summary>
        private MessageTimeCombo prevTime;

        protected override IComposerTask OnActivate()
        {
            // Pairs the filtered receive for transport-block messages with BaseComposerTask from
            // the base class, so both are part of the returned task.
            return ComposerTaskBuilder.Choice (new IComposerTask[]
                              {
                                  ComposerTaskBuilder.Receive<QualcommLteMacDlTransportBlock>
                                      (
                                          msg => msg.IsMessage (MessageIdentity.QualcommLteMacDlTransportBlock),
                                          OnQualcommLteMacDlTransportBlock
                                      ),
                                  BaseComposerTask
                              });
        }

        protected override Domain.Refinement.IComposer OnCreateDefault ()
        {
            // Returns this Qualcomm subclass, not the shared base type, so default instances keep
            // the Qualcomm message handling.
            return new EpsMacThroughputDownlinkComposer();
        }

        void OnQualcommLteMacDlTransportBlock (QualcommLteMacDlTransportBlock msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (prevTime != null)
                {
                    // Elapsed time between this message and the previous decoded one. A message
                    // that fails to decode never updates prevTime, so its interval is folded into
                    // the next one.
                    var delta = msg.CombinedMessageTime.Delta (prevTime);
                    int sumBytes = 0;
                    // If any level of the packet is missing, sumBytes stays at 0 and a zero
                    // throughput sample is still created below.
                    if (msg.qualcommLteMacLogPacket != null &&
                        msg.qualcommLteMacLogPacket.OptionalKnownVersion != null &&
                        msg.qualcommLteMacLogPacket.OptionalKnownVersion.Subpackets != null)
                        foreach (IeQualcommLteMacLogSubpacket subPacket in msg.qualcommLteMacLogPacket.OptionalKnownVersion.Subpackets)
                            if (subPacket.OptionalmacDlTb != null)
                            {
                                // The three version layouts are checked independently, so a
                                // subpacket carrying more than one adds the block sizes of each.
                                if (subPacket.OptionalmacDlTb.Optionalver1 != null)
                                    if (subPacket.OptionalmacDlTb.Optionalver1.Samples != null)
                                        foreach (IeQualcommLteMacLogSubpacket_MacDlTb.Tagver1.SamplesElement samplesElement in subPacket.OptionalmacDlTb.Optionalver1.Samples)
                                            sumBytes += samplesElement.DlTransportBlockSize;
                                if (subPacket.OptionalmacDlTb.Optionalver2 != null)
                                    if (subPacket.OptionalmacDlTb.Optionalver2.Samples != null)
                                        foreach (IeQualcommLteMacLogSubpacket_MacDlTb.Tagver2.SamplesElement samplesElement in subPacket.OptionalmacDlTb.Optionalver2.Samples)
                                            sumBytes += samplesElement.DlTransportBlockSize;
                                if (subPacket.OptionalmacDlTb.Optionalver3 != null)
                                    if (subPacket.OptionalmacDlTb.Optionalver3.Samples != null)
                                        foreach (IeQualcommLteMacLogSubpacket_MacDlTb.Tagver3.SamplesElement samplesElement in subPacket.OptionalmacDlTb.Optionalver3.Samples)
                                            sumBytes += samplesElement.DlTransportBlockSize;
                            }

                    // An int divided by a double gives a double rate. For example, 12000 summed
                    // bytes over a 0.5 s delta gives 24000, which is tagged as Unit.kbps.
                    Create (msg.UtcTime, new Throughput (sumBytes / delta.TotalSeconds, Unit.kbps));
                }
                else
                    CreateOutOfContext (msg.UtcTime);
                // Set after both branches, so the next message measures its interval from this
                // one.
                prevTime = msg.CombinedMessageTime;
            }
        }
    }
}
