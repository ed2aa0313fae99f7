/*
 * Registers for the GSM RR channel configuration message ahead of the inherited cell-change logic.
 * The handler only decodes the message and ignores whether decoding succeeded. All results come
 * from BaseComposerTask, which comes first in the choice.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.Internal
{
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
	[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_GSM_RR_Channel_Configuration)]
	public class GsmCellChangeComposer : Shared.Internal.GsmCellChangeComposer
	{
		/// <inheritdoc/>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<QualcommGsmRrChannelConfiguration>(
					msg => msg.IsMessage((MessageIdentity)34357), 
					OnQualcommGsmRrChannelConfigurationMessage));
		}

		/// <inheritdoc/>
		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new GsmCellChangeComposer();
		}

		private void OnQualcommGsmRrChannelConfigurationMessage(QualcommGsmRrChannelConfiguration msg)
		{
			msg.TryDecodeMessage();
		}
	}
}
