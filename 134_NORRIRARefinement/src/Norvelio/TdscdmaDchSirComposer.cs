/*
 * Converts decoded Norvelio TD-SCDMA current-channel-parameter messages into SIR values for the
 * shared SIR composer. OnActivate offers a receiver for this message as one choice beside the base
 * task. The handler either creates a SIR value or marks the SIR out of context, stamped with the
 * message's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Norvelio
{
	[ComposerDependency(MessageIdentity.NorvelioTdscdmaCurrentChannelParametersV1)]
	[ComposerProducerIdentity(ProducerIdentity.Norvelio)]
	public class TdscdmaDchSirComposer : Shared.TdscdmaDchSirComposer
	{
		public TdscdmaDchSirComposer()
		{
		}
		
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NorvelioTdscdmaCurrentChannelParameters>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.NorvelioTdscdmaCurrentChannelParametersV1), OnNorvelioTdscdmaCurrentChannelParametersMessage), BaseComposerTask);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new TdscdmaDchSirComposer();
		}

		private void OnNorvelioTdscdmaCurrentChannelParametersMessage(NorvelioTdscdmaCurrentChannelParameters msg)
		{
			// A message that fails to decode or has no CCTrCH SIR block produces no output at all.
			if (msg.TryDecodeMessage() && msg.parameters.OptionalCctrchSir != null)
			{
				var sirRaw = msg.parameters.OptionalCctrchSir.Sir_raw;
				if (sirRaw != 255)
				{
					// Raw steps are half units offset by 23, e.g. raw 43 gives (43 - 23) / 2.0 =
					// 10.0.
					var sir = (sirRaw - 23) /2.0;
					Create(msg.UtcTime, sir);
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
