/*
 * Turns Qualcomm analog handoff messages (identity 26910) into supplemental code channel values
 * for the shared base composer. Each decoded SCC field is passed to CreateIfChanged together with
 * the message's UTC time.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerDependency((MessageIdentity)26910), ComposerProducerIdentity(ProducerIdentity.QualcommCommonProducer)]
	public class AmpsSupplementalCodeChannelComposer : Shared.AmpsSupplementalCodeChannelComposer
	{
		public AmpsSupplementalCodeChannelComposer()
		{
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[]
			{
				ComposerTaskBuilder.Receive<QualcommAnalogHandoff>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26910), OnQualcommAnalogHandoff),
				base.BaseComposerTask
			});
		}

		protected override IComposer OnCreateDefault()
		{
			return new AmpsSupplementalCodeChannelComposer();
		}

		/// <summary>
		/// A message that fails TryDecodeMessage is dropped silently, so SCC is read only from a
		/// message that decoded successfully.
		/// </summary>
		private void OnQualcommAnalogHandoff(QualcommAnalogHandoff msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			base.CreateIfChanged(msg.UtcTime, msg.SCC);
		}
	}
}
