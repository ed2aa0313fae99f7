/*
 * Derives downlink transport channel types from the downlink transport channel identity element,
 * reporting every listed channel as Dch so the output always has one entry per identity. An
 * identity element that is null or out of context makes this value out of context as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity)]
	public class WcdmaTransportChannelDownlinkTypeComposer : NORRIRA.Refinement.Shared.WcdmaTransportChannelDownlinkTypeComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[]
			{
				ComposerTaskBuilder.Receive<WcdmaTransportChannelDownlinkIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity), OnWcdmaTransportChannelDownlinkIdentity),
				base.BaseComposerTask
			});
		}

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaTransportChannelDownlinkTypeComposer();
		}

		private void OnWcdmaTransportChannelDownlinkIdentity(WcdmaTransportChannelDownlinkIdentity ie)
		{
			if (DomainInformationElement.IsNotNullAndInContext(ie))
			{
				// Example: identities {1, 5, 6} give [Dch, Dch, Dch], and an empty identity list
				// gives an empty type list, which is passed to CreateIfChanged like any other
				// list.
				List<WcdmaTransportChannelType> list = new List<WcdmaTransportChannelType>(ie.Value.Count);
				for (int num = 0; num < ie.Value.Count; num++)
				{
					list.Add(WcdmaTransportChannelType.Dch);
				}
				base.CreateIfChanged(ie.UtcTime, list);
				return;
			}
			// Reached when the identity element is null or out of context; its time is still read
			// here.
			base.CreateOutOfContext(ie.UtcTime);
		}

		public WcdmaTransportChannelDownlinkTypeComposer()
		{
		}
	}
}
