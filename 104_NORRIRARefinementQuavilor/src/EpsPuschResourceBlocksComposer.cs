/*
 * Produces PUSCH resource block counts from decoded Quavilor uplink info messages, but only after
 * a serving cell downlink bandwidth element has been received. Two receivers share the instance:
 * the bandwidth handler stores the latest element in a field, and the uplink handler reads that
 * field to decide whether it can emit.
 */
namespace NORRIRA.Refinement.Quavilor
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.Quavilor;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Refinement.Utility;

	[ComposerDependency(MessageIdentity.QuavilorLl1UplinkInfoMessage)]
	[ComposerProducerIdentity(ProducerIdentity.Quavilor)]
	[ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkBandwidth)]
	public class EpsPuschResourceBlocksComposer : NORRIRA.Refinement.Shared.EpsPuschResourceBlocksComposer
	{
		/// <summary>
		/// Holds the most recent downlink bandwidth element. It is null until the first one
		/// arrives, so uplink messages received before then yield out-of-context markers.
		/// </summary>
		private EpsServingCellDownlinkBandwidth latestEpsServingCellDownlinkBandwidth;
		
		protected override IComposerTask OnActivate()
		{ 
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QuavilorLl1UplinkInfoMessage>(
					msg => msg.IsMessage(MessageIdentity.QuavilorLl1UplinkInfoMessage),
					OnQuavilorLl1UplinkInfoMessage),
				ComposerTaskBuilder.Receive<EpsServingCellDownlinkBandwidth>(
					ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkBandwidth),
					OnEpsServingCellDownlinkBandwidth),
				base.BaseComposerTask);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new EpsPuschResourceBlocksComposer();
		}
		
		private void OnQuavilorLl1UplinkInfoMessage(QuavilorLl1UplinkInfoMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Only the presence and context of the bandwidth are checked; its value does not
				// limit the count.
				if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestEpsServingCellDownlinkBandwidth))
				{
					// Counts outside 1 to 110, such as 0 or 120, are dropped silently and produce
					// neither a value nor an out-of-context marker.
					if (msg.ResourceBlockNumber >= 1)
					{
						if (msg.ResourceBlockNumber <= 110)
						{
							base.CreateIfChanged(msg.UtcTime, msg.ResourceBlockNumber);
						}
					}
				}
				else
				{
					base.CreateOutOfContext(msg.UtcTime);
				}
			}
		}
		
		private void OnEpsServingCellDownlinkBandwidth(EpsServingCellDownlinkBandwidth ie)
		{
			this.latestEpsServingCellDownlinkBandwidth = ie;
		}
	}
}
