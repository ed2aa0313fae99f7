/*
 * Extends the shared RACH RNTI composer with Qualcomm random access request messages. Each message
 * is decoded, and when it carries the version 3 part, its RA-RNTI and time go to the base
 * CreateIfChanged. Messages that fail decoding or lack version 3 are dropped.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	[ComposerProducerIdentity(ProducerIdentity.Composer2), ComposerDependency(MessageIdentity.QualcommLteLlRandomAccessRequest)]
	public class EpsRachRntiComposer : Shared.EpsRachRntiComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Adds a receiver for random access request messages alongside the base shared task.
			return ComposerTaskBuilder.Choice(base.SharedComposerTask, ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlRandomAccessRequest>((NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommLteLlRandomAccessRequest), OnQualcommLteLlRandomAccessRequest));
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EpsRachRntiComposer();
		}

		private void OnQualcommLteLlRandomAccessRequest(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlRandomAccessRequest msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			if (msg.OptionalVersion3 != null)
			{
				base.CreateIfChanged(msg.UtcTime, msg.OptionalVersion3.RaRnti);
			}
		}
	}
}
