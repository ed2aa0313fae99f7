/*
 * Feeds received video RTP packets into the inherited relative packet delay calculation. It offers
 * an RTP message receiver beside the base class's shared task, so both are listened to as
 * alternatives.
 */
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Data.Data
{
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
	[ComposerDependency(MessageIdentity.RtpMessage)]
    public class RtpRelativePacketDelayVideoComposer : Shared.RtpRelativePacketDelayVideoComposer
    {
	    protected override IComposerTask OnActivate()
	    {
		    return ComposerTaskBuilder.Choice(SharedComposerTask,
		                                      ComposerTaskBuilder.Receive<RtpMessage>(msg => msg.IsMessage(MessageIdentity.RtpMessage),
		                                                                              OnRtpMessage));
	    }

	    protected override Domain.Refinement.IComposer OnCreateDefault()
	    {
		    return new RtpRelativePacketDelayVideoComposer();
	    }

	    private void OnRtpMessage(RtpMessage msg)
	    {
		    // Every condition must hold: the inherited switch and active VoIP session flag, a
		    // successful decode, and a video payload. Otherwise the packet is dropped.
		    if (UseRtpMessageForPacketDelayCalculations && IsVoipSessionActive && msg.TryDecodeMessage() && msg.IsVideo)
		    {
			    if (msg.Direction == DataModel.MessageDirection.MobileReceive)
			    {
				    double? t = msg.CombinedMessageTime.DeviceTime;
				    // Packets without a device time are skipped, because the delay calculation
				    // needs it as a double.
				    if (t != null)
				    {
					    CalculateRelativePacketDelay((int)msg.RtpHeader.PayloadType, msg.RtpHeader.SyncSrc, msg.RtpHeader.TimeStamp, (double)t);
				    }
			    }
		    }
	    }
    }
}
