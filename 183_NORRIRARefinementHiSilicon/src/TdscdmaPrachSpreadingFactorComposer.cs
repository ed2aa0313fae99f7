/*
 * Builds the PRACH spreading factor list from the HiSilicon interlayer PRACH send request and
 * passes it with the message time to CreateIfChanged. A raw 65535 is stored as 0, and only a list
 * of exactly four entries is accepted. A missing sf collection or any other count, including zero,
 * leads to an out-of-context result instead, while a message that fails to decode produces
 * nothing.
 */
namespace NORRIRA.Refinement.HiSilicon
{
	using System.Collections.Generic;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;

	[ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation)]
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
	public class TdscdmaPrachSpreadingFactorComposer : Refinement.Shared.TdscdmaPrachSpreadingFactorComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
									ComposerTaskBuilder.Receive(
										((msg) => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation)),
										(ComposerHandler<HiSiliconInterlayerTdsPRachSendReqInformation>)this.OnHiSiliconInterlayerTdsPRachSendReqInformation),
									this.SharedComposerTask);
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new TdscdmaPrachSpreadingFactorComposer();
		}

		private void OnHiSiliconInterlayerTdsPRachSendReqInformation(HiSiliconInterlayerTdsPRachSendReqInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.sf != null)
				{
					List<int> spreadingFactorList = new List<int>();

					foreach (var sf in msg.sf)
					{
						// Example: raw 16, 65535, 8, 65535 become 16, 0, 8, 0.
						if (sf == 65535)
						{
							spreadingFactorList.Add(0);
						}
						else
						{
							spreadingFactorList.Add(sf);
						}
					}

					if (spreadingFactorList.Count == 4)
					{
						this.CreateIfChanged(msg.UtcTime, spreadingFactorList);
					}
					else
					{
						this.CreateOutOfContext(msg.UtcTime);
					}
				}
				else
				{
					this.CreateOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
