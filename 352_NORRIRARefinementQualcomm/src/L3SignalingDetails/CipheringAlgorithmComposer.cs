/*
 * Reports the GSM ciphering algorithm from Qualcomm RR channel configuration messages with
 * identity 34357. The handler is offered in a choice after the base composer task.
 */
#region using directives

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Refinement.Qualcomm.L3SignalingDetails
{
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)34357)]
	public class CipheringAlgorithmComposer: Shared.CipheringAlgorithmComposer
	{
		/// <summary>
		/// Called when the composer must activate itself.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(BaseComposerTask,
					ComposerTaskBuilder.Receive<QualcommGsmRrChannelConfiguration>
						(msg => msg.IsMessage((MessageIdentity)34357),
						OnQualcommGsmRrChannelConfiguration));
		}

		/// <summary>
		/// Called when a refinement needs to be created
		/// </summary>
		/// <returns>A specialized implementation of the refinement.</returns>
		protected override IComposer OnCreateDefault()
		{
			return new
				CipheringAlgorithmComposer();
		}
		#region message handlers
		private void OnQualcommGsmRrChannelConfiguration(QualcommGsmRrChannelConfiguration msg)
		{
			// Messages that fail to decode, or that report no dedicated channels, produce nothing.
			if (msg.TryDecodeMessage() && msg.NumDedChan > 0)
			{

				// A CipherFlag of 0 marks ciphering as out of context; any other value reports
				// CipherAlgorithm through CreateIfChanged.
				switch (msg.CipherFlag)
				{
					case 0:
						CreateOutOfContext(msg.UtcTime);
						break;

					default:
						CreateIfChanged(msg.UtcTime, msg.CipherAlgorithm);
						break;
				}
			}
		}
		#endregion
	}
}
