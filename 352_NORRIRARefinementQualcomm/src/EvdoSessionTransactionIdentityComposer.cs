/*
 * Reads the same Qualcomm EV-DO session attempt version 2 message as the session result composer,
 * but takes its transaction identifier for the shared EvdoSessionTransactionIdentityComposer.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerDependency(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoSessionAttemptVer2)]
	[ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
	public class EvdoSessionTransactionIdentityComposer : global::NORRIRA.Refinement.Shared.EvdoSessionTransactionIdentityComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[]
			{
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoSessionAttemptVer2>((NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoSessionAttemptVer2), new ComposerHandler<Qualcomm1xEvdoSessionAttemptVer2>(this.OnQualcomm1XEvdoSessionAttemptVer2))
			});
		}
		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EvdoSessionTransactionIdentityComposer();
		}
		private void OnQualcomm1XEvdoSessionAttemptVer2(Qualcomm1xEvdoSessionAttemptVer2 msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Unlike the result composer, which calls Create on each attempt, this passes
				// TransactionId to CreateIfChanged. Messages that fail to decode are ignored.
				base.CreateIfChanged(msg.UtcTime, msg.TransactionId);
			}
		}
	}
}
