/*
 * Turns each decoded VIA CLC L3 state-change spy response into an ALMP state value for the shared
 * base composer. OnActivate adds a receiver for that message beside the base task. The handler
 * maps the message's AlmpState to a byte code and passes it to CreateIfChanged. Messages that fail
 * to decode, and states with no mapping, go to CreateOutOfContext instead.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.VIA
{
	[ComposerDependency(MessageIdentity.ViaCpClcL3StateChangeSpyRsp)]
	[ComposerProducerIdentity(ProducerIdentity.VIA)]
	public class EvdoAlmpStateComposer : Shared.EvdoAlmpStateComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<ViaCpClcL3StateChangeSpyRsp>(
					msg => msg.IsMessage(MessageIdentity.ViaCpClcL3StateChangeSpyRsp),
					OnViaCpClcL3StateChangeSpyRsp
					)
				);
		}


		protected override IComposer OnCreateDefault()
		{
			return new EvdoAlmpStateComposer();
		}

		private void OnViaCpClcL3StateChangeSpyRsp(ViaCpClcL3StateChangeSpyRsp msg)
		{
			if (!msg.TryDecodeMessage())
			{
				CreateOutOfContext(msg.UtcTime);
				return;
			}

			// Byte.MaxValue marks that no mapping was found. It stays only when AlmpState matches
			// none of the four cases below.
			var value = Byte.MaxValue;

			switch (msg.AlmpState)
			{
				case ViaClcL3StateAlmpState.NotPossible:
					value = 1;
					break;
				case ViaClcL3StateAlmpState.Allowed:
					value = 2;
					break;
				case ViaClcL3StateAlmpState.Busy:
					value = 4;
					break;
				// The codes do not follow case order: Invalid yields 3 while Busy yields 4.
				case ViaClcL3StateAlmpState.Invalid:
					value = 3;
					break;
			}

			if (value == Byte.MaxValue)
			{
				CreateOutOfContext(msg.UtcTime);
				return;
			}

			CreateIfChanged(msg.UtcTime, value);
		}
	}
}
