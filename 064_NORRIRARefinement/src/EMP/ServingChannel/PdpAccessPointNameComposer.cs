/*
 * Collects access point names from decoded session management status reports and stores each under
 * the index of its content entry, alongside whatever the base class task handles.
 */
namespace NORRIRA.Refinement.EMP.ServingChannel
{
	using System.Linq;
	using System.Text;

	using Composer;
	using DataModel;
	using Decoder.Framework.MessageIdentification;
	using Decoder.Messages.BraneNia;
	using Domain.Refinement;
	using IdentityRepository;

	[ComposerProducerIdentity(ProducerIdentity.EMP)]
	[ComposerDependency(MessageIdentity.TvpSmStatusReport)]
	public class PdpAccessPointNameComposer : Refinement.Shared.PdpAccessPointNameComposer
	{
		#region Overrides

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<TvpSmStatusReport>(
					msg => msg.IsMessage(MessageIdentity.TvpSmStatusReport),
					OnTvpSmStatusReport),
				BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new PdpAccessPointNameComposer();
		}

		#endregion

		#region Public Methods

		#endregion

		#region Non-public Methods

		private void OnTvpSmStatusReport(TvpSmStatusReport msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			for (byte i = 0; i < msg.Contents.Count; i++)
			{
				var content = msg.Contents[i];
				// Only entries in the RequestMsSup or ActivePdp state that carry APN data are
				// read. Other entries are skipped and leave the dictionary untouched for their
				// index.
				if ((content.State.SmState == TvpSmState.RequestMsSup || content.State.SmState == TvpSmState.ActivePdp) && content.OptionalapnName != null)
				{
					string Value;
					if (content.OptionalapnName.OptionalCONTAINS_APNAME == null)
					{
						continue;
					}

					// The name bytes are read as ASCII, so Encoding.ASCII turns any byte above 127
					// into a question mark.
					Value =
						Encoding.ASCII.GetString(content.OptionalapnName.OptionalCONTAINS_APNAME.apnName.Name.ToArray());
					// The key is the entry's position i within this message.
					AddToDictionary(i, Value);
				}
			}
		}

		#endregion
	}
}
