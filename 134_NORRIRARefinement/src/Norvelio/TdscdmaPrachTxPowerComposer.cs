/*
 * Turns decoded Norvelio random access info messages into PRACH transmit power for the shared
 * PRACH Tx power composer. OnActivate adds this receiver beside the base task. A message without
 * the optional random access block is ignored.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Norvelio
{
	[ComposerDependency(MessageIdentity.NorvelioRandAccessInfo)]
	[ComposerProducerIdentity(ProducerIdentity.Norvelio)]
	public class TdscdmaPrachTxPowerComposer : Shared.TdscdmaPrachTxPowerComposer
	{
		public TdscdmaPrachTxPowerComposer()
		{
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<NorvelioRandAccessInfo>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.NorvelioRandAccessInfo), OnNorvelioRandAccessInfoMessage)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new TdscdmaPrachTxPowerComposer();
		}
		
		private void OnNorvelioRandAccessInfoMessage(NorvelioRandAccessInfo msg)
		{
			if (msg.TryDecodeMessage() && msg.parameters.OptionalRandAccessInfo != null)
			{
				int prachTxPower = msg.parameters.OptionalRandAccessInfo.PrachInfo.TxPower;
				
				// Raw 32767 yields an out-of-context mark. Any other value is passed through
				// unscaled as dBm, e.g. 21 becomes 21 dBm.
				if (prachTxPower != 32767)
				{
					Create(msg.UtcTime, new TdscdmaUeTxPower(prachTxPower, Unit.dBm));
				}
				else 
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
