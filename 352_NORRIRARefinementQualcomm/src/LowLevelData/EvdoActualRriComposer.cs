/*
 * Turns each Rev0ForwardPacketsReverse link packet summary that decodes into a throughput value
 * for the shared base composer. The value is built from the message's ActualRRI field in kbps and
 * stamped with the message's UTC time.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(MessageIdentity.QUALCOMM1XEVDOREVERSELINKPACKETSUMMARY)]
	public class EvdoActualRriComposer : NORRIRA.Refinement.Shared.EvdoActualRriComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Choice keeps the base class's own task as a second alternative next to this receive,
			// so messages the base composer handles still reach it.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive(
					msg=> msg.IsMessage(MessageIdentity.QUALCOMM1XEVDOREVERSELINKPACKETSUMMARY),
					(Qualcomm1xEvdoReverseLinkPacketSummary msg)=> OnQualcomm1xEvdoReverseLinkPacketSummary(msg)),
				base.BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EvdoActualRriComposer ();
		}

		void OnQualcomm1xEvdoReverseLinkPacketSummary(Qualcomm1xEvdoReverseLinkPacketSummary msg)
		{
			// A message that fails to decode produces no value.
			if (msg.TryDecodeMessage())
			{
				base.Create(msg.UtcTime, new NORRIRA.Business.Throughput(msg.ActualRRI, NORRIRA.DataModel.Unit.KBPS));
			}
		}
	}
}
