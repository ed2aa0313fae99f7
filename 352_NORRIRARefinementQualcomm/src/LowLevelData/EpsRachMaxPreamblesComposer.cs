/*
 * Publishes the maximum number of RACH preamble transmissions from Qualcomm LTE MAC RACH trigger
 * logs. Among the known-version subpackets, it takes the first one whose RACH configuration has a
 * nonzero PreambleTransMax. Messages that fail to decode, have no known version or hold no such
 * subpacket publish nothing, and the base composer's task still runs alongside.
 */
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class EpsRachMaxPreamblesComposer : Shared.EpsRachMaxPreamblesComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QualcommLteMacRachTrigger>(
					msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER),
					OnQualcommLteMacRachTrigger),
				base.BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsRachMaxPreamblesComposer();
		}

		private void OnQualcommLteMacRachTrigger(QualcommLteMacRachTrigger msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.qualcommLteMacLogPacket.OptionalKnownVersion != null)
				{
					// FirstOrDefault returns null when no subpacket matches, and the null check
					// below covers that case.
					IeQualcommLteMacLogSubpacket lteMacLogSubpacket =
						msg.qualcommLteMacLogPacket.OptionalKnownVersion.Subpackets.FirstOrDefault(p => p.OptionalmacRachConfiguration != null && p.OptionalmacRachConfiguration.PreambleTransMax != 0);

					if (lteMacLogSubpacket != null)
					{
						if (lteMacLogSubpacket.OptionalmacRachConfiguration.PreambleTransMax != 0)
						{
							base.CreateIfChanged(msg.UtcTime, (int)lteMacLogSubpacket.OptionalmacRachConfiguration.PreambleTransMax);
						}
					}
				}
			}
		}
	}
}
