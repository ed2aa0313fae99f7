/*
 * Tracks IPv4 PDP addresses per context from decoded session-management status reports for the
 * shared composer. Each entry in the report's contents is keyed by its position. An active context
 * with an IPv4 address is added through AddToDictionary, and an active context without one leaves
 * the stored entry unchanged. Every non-active context removes its position's entry.
 */
using NORRIRA.Refinement.Composer;
using ComposerHandler = NORRIRA.Refinement.Composer.ComposerHandler;
using ComposerTaskBuilder = NORRIRA.Refinement.Composer.ComposerTaskBuilder;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using MessageIdentification = NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.MIVOTO.ServingChannel
{
	[ComposerProducerIdentity(ProducerIdentity.NorriraSe)]
	[ComposerDependency(MessageIdentity.TvpSmStatusReport)]
	public class PdpAddressIpVersion4Composer : Shared.PdpAddressIpVersion4Composer
	{
		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<TvpSmStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpSmStatusReport), OnTvpSmStatusReportMessage),
				BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new PdpAddressIpVersion4Composer();
		}

		private void OnTvpSmStatusReportMessage(TvpSmStatusReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				// The loop index doubles as the dictionary key, so a context is identified only by
				// its position in this list.
				for (byte i = 0; i < msg.Contents.Count; i++)
				{
					TvpSmStatusReport.ContentsElement pdp = msg.Contents[i];
					if (pdp.State.SmState == TvpSmState.Active)
					{
						// Both the address group and its IPv4 part are optional; if either is
						// missing, nothing is added or removed for this index.
						if ((pdp.OptionalipAdr != null) &&
							(pdp.OptionalipAdr.Optionalipv4Address != null))
						{
							AddToDictionary(i, pdp.OptionalipAdr.Optionalipv4Address);
						}
					}
					else
					{
						// Any state other than Active removes the index, whether or not an address
						// was ever stored for it.
						RemoveFromDictionary(i);
					}
				}
			}
		}
	}
}
