/*
 * Receives the TdsCdmaDpchIscpV1 message as a Norvelio dedicated channel configuration, beside the
 * base task of the shared worst-ISCP composer. It uses the message only to mark the worst ISCP out
 * of context.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Norvelio
{
	[ComposerDependency(MessageIdentity.TdsCdmaDpchIscpV1)]
	[ComposerProducerIdentity(ProducerIdentity.Norvelio)]
	public class TdscdmaDpchIscpWorstComposer : Shared.TdscdmaDpchIscpWorstComposer
	{
		public TdscdmaDpchIscpWorstComposer()
		{
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<NorvelioDedicatedChannelConfiguration>(
					(IIdentifiable msg) => msg.IsMessage(MessageIdentity.TdsCdmaDpchIscpV1),
					OnNorvelioDedicatedChannelConfigurationMessage
				)
			);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new TdscdmaDpchIscpWorstComposer();
		}
		
		private void OnNorvelioDedicatedChannelConfigurationMessage(NorvelioDedicatedChannelConfiguration msg)
		{
			// A message that fails to decode or lacks dedicated physical channel parameters is
			// ignored. A message that passes yields only an out-of-context mark at its UTC time.
			if (msg.TryDecodeMessage() && msg.parameters != null && msg.parameters.OptionalDedicatedPhychParameters != null)
			{
				CreateOutOfContext(msg.UtcTime);	
			}
		}
	}
}
