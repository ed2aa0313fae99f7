/*
 * Turns each decoded Qualcomm BLER packet into the list of downlink transport channel ids that
 * received CRCs, then hands that list to the base class's SortAndCreateIfChanged.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	[ComposerDependency(MessageIdentity.QualcommBlerMessageKey)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class WcdmaTransportChannelDownlinkIdentityComposer : NORRIRA.Refinement.Shared.WcdmaTransportChannelDownlinkIdentityComposer
	{
		protected override IComposerTask OnActivate()
		{
			IComposerTask[] tasks = new IComposerTask[2];
			tasks[0] = ComposerTaskBuilder.Receive<QualcommBler>(msg => msg.IsMessage(MessageIdentity.QualcommBlerMessageKey), OnQualcommBler);
			tasks[1] = base.BaseComposerTask;
			return ComposerTaskBuilder.Choice(tasks);
		}

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaTransportChannelDownlinkIdentityComposer();
		}

		private void OnQualcommBler(QualcommBler msg)
		{
			// Undecodable packets are dropped without marking the value out of context.
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			List<byte> list = new List<byte>(msg.TransportChannel_Array.Count);
			foreach (QualcommBler.TransportChannel_ArrayElement item in msg.TransportChannel_Array)
			{
				// Channels with no received CRCs or with id 0 are left out; if none qualify, an
				// empty array is still passed on.
				if (item.Crc_Rec > 0 && item.TrChanId > 0)
				{
					list.Add(item.TrChanId);
				}
			}
			base.SortAndCreateIfChanged(msg.UtcTime, list.ToArray());
		}
	}
}
