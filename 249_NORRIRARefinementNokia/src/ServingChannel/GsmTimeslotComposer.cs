/*
 * Nokia variant of the timeslot composer: it adds three message handlers to the shared base task
 * and updates the timeslot through CreateIfChanged. Channel configuration information supplies its
 * own timeslot. The two GSM channel configuration messages instead reuse the first entry of the
 * base class's CurrentTimeslotUsedDownlink, and only when that value exists, is valid and holds
 * exactly one timeslot. Messages that fail to decode change nothing.
 */
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.ServingChannel;

namespace NORRIRA.Refinement.Nokia.ServingChannel
{
	[ComposerProducerIdentity(ProducerIdentity.Nokia_Fti),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_Gsm_Ms),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_WcdmaGsm_Builtin),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_WcdmaGsm_Ms),
	 ComposerDependency(MessageIdentity.ChannelConfigurationInformation),
	 ComposerDependency(MessageIdentity.GsmChannelConfiguration),
	 ComposerDependency(MessageIdentity.GsmChannelConfigurationVersion2)]
	public class GsmTimeslotComposer	: global::NORRIRA.Refinement.Shared.ServingChannel.GsmTimeslotComposer
	{
		protected override IComposerTask OnActivate ()
		{
			IComposerTask[] tasks = new IComposerTask[]
							{
								base.BaseComposerTask,
								ComposerTaskBuilder.Receive<NokiaChannelConfigurationInformation> (msg => msg.IsMessage (MessageIdentity.ChannelConfigurationInformation), OnNokiaChannelConfigurationInformation),
								ComposerTaskBuilder.Receive<NokiaGsmChannelConfiguration> (msg => msg.IsMessage (MessageIdentity.GsmChannelConfiguration), OnNokiaGsmChannelConfiguration),
                            	ComposerTaskBuilder.Receive<NokiaGsmChannelConfigurationVersion2> (msg => msg.IsMessage (MessageIdentity.GsmChannelConfigurationVersion2), OnNokiaGsmChannelConfigurationVersion2),
            				};
			
			return ComposerTaskBuilder.Choice (tasks);
		}

		protected override IComposer OnCreateDefault ()
		{
			return new GsmTimeslotComposer();
		}

		private void OnNokiaChannelConfigurationInformation (NokiaChannelConfigurationInformation msg)
		{
			if (msg.TryDecodeMessage ())
			{
				// The message's timeslot is used only when NokiaUtility classes the channel type
				// as dedicated, packet idle or packet dedicated; any other type leaves the
				// timeslot unchanged.
				if(
					NokiaUtility.IsNokiaChannelTypeDedicated(msg.ChannelType)
					|| NokiaUtility.IsNokiaChannelTypePacketIdle(msg.ChannelType)
					|| NokiaUtility.IsNokiaChannelTypePacketDedicated(msg.ChannelType)
					)
				{
					CreateIfChanged (msg.UtcTime, msg.Timeslot);
				}
			}
		}

		private void OnNokiaGsmChannelConfiguration (NokiaGsmChannelConfiguration msg)
		{
			if (msg.TryDecodeMessage ())
			{
				// For types 3, 4 and 5 the single downlink timeslot is copied. With no downlink
				// timeslot, or several, nothing is written, because no single value can be picked.
				if (msg.Channel_type == 3 || msg.Channel_type == 4 || msg.Channel_type == 5)
					if (CurrentTimeslotUsedDownlink != null 
						&& CurrentTimeslotUsedDownlink.IsValid () 
						&& CurrentTimeslotUsedDownlink.Value.Count == 1)
						CreateIfChanged(msg.UtcTime, CurrentTimeslotUsedDownlink.Value[0]);
			}
		}

		private void OnNokiaGsmChannelConfigurationVersion2 (NokiaGsmChannelConfigurationVersion2 msg)
		{
			if (msg.TryDecodeMessage ())
			{
                // The raw type is first mapped to a mode. Only Dedicated and Packet modes use the
                // single downlink timeslot, the same rule as the version-one handler.
                switch (NokiaUtility.NokiaV32ChannelTypeToMode(msg.Channel_type))
                {
                    case Business.ModeValue.Dedicated:
                    case Business.ModeValue.Packet:
                        {
                            if (CurrentTimeslotUsedDownlink != null && CurrentTimeslotUsedDownlink.IsValid() &&
                                CurrentTimeslotUsedDownlink.Value.Count == 1)
                                CreateIfChanged(msg.UtcTime, CurrentTimeslotUsedDownlink.Value[0]);
                            break;
                        }
                }
			}
		}

	}
}
