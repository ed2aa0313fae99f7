/*
 * Turns Qualcomm EV-DO session attempt version 2 messages into session result values for the
 * shared EvdoSessionResultComposer, using a single Receive and handler.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerDependency(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoSessionAttemptVer2)]
	[ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
	public class EvdoSessionResultComposer : global::NORRIRA.Refinement.Shared.EvdoSessionResultComposer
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
			return new EvdoSessionResultComposer();
		}
		private void OnQualcomm1XEvdoSessionAttemptVer2(Qualcomm1xEvdoSessionAttemptVer2 msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Create is called on every successfully decoded attempt with its Result and the
				// message time. A message that fails to decode is dropped without output.
				base.Create(msg.UtcTime, msg.Result);
			}
		}
	}
}
