/*
 * Turns each downlink DTX vector into the percentage of its frames that were not sent as speech,
 * creating one value per vector. Disconnects, and radio technology reports that are invalid or not
 * Umts900, mark the value out of context instead.
 */
using System;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerProducerIdentity(ProducerIdentity.Refinement)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.WcdmaDtxVectorDownlink)]
	public sealed class WcdmaDtxRateDownlinkComposer : NORRIRA.InformationElement.WcdmaDtxRateDownlinkComposer
	{
		/// <summary>
		/// Called on activation. It returns a Choice over three Receive tasks, one for each
		/// dependency named in the attributes.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			IComposerTask[] array = new IComposerTask[3];
			array[0] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaDtxVectorDownlink>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaDtxVectorDownlink), OnWcdmaDtxVectorDownlink);
			array[1] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);
			array[2] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology);
			return ComposerTaskBuilder.Choice(array);
		}

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaDtxRateDownlinkComposer();
		}

		private void OnWcdmaDtxVectorDownlink(NORRIRA.InformationElement.WcdmaDtxVectorDownlink ie)
		{
			// A vector that is null or out of context yields an out-of-context value instead of a
			// rate.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				CreateOutOfContext(ie.UtcTime);
				return;
			}
			int dtxFrameCount = 0;
			for (int index = 0; index < ie.Value.Count; index++)
			{
				if (!ie.Value[index].SpeechSent)
				{
					dtxFrameCount++;
				}
			}
			// For example, 50 frames with 10 not marked SpeechSent give 10 * 100.0 / 50 = 20
			// percent. An empty vector gives 0.0 / 0.0, which in double arithmetic is NaN rather
			// than an exception.
			Create(ie.UtcTime, new PercentageValue((double)dtxFrameCount * 100.0 / (double)ie.Value.Count, Unit.Percent));
		}

		private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
		{
			// Only an invalid report or a technology other than Umts900 creates anything here; a
			// valid Umts900 report leaves the current value as it is.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Umts900)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}
	}
}
