using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.ServingChannel;
namespace NORRIRA.Refinement.Datang.ServingChannel
{
	/// <summary>
	/// Composer for GSM serving location area code, taken from
	/// <see cref="DatangMmInformation"/> messages.
	/// </summary>
	[ComposerDependency(MessageIdentity.DatangMmInformation)]
	[ComposerProducerIdentity(ProducerIdentity.Datang)]
	public class ServingLocationAreaCodeComposer : Shared.ServingChannel.ServingLocationAreaCodeComposer
	{
 		/// <summary>
		/// See <see cref="Composer.Composer.OnActivate"/>.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// The base task stays in the choice, so the MM information message is an extra source
			// for the location area code.
			return ComposerTaskBuilder.Choice(new[]
			{
				BaseComposerTask,
				ComposerTaskBuilder.Receive<DatangMmInformation>
				(msg => msg.IsMessage(MessageIdentity.DatangMmInformation),
					OnDatangMmInformation)
			});
		}

		/// <summary>
		/// Factory method for creating the default composer used when a new vector is created. Step 2 of the factory
		/// pattern.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new ServingLocationAreaCodeComposer();
		}

		/// <summary>
		/// Handler for <see cref="DatangMmInformation"/> messages.
		/// </summary>
		private void OnDatangMmInformation(DatangMmInformation msg)
		{
			// Undecodable messages, and messages without the MM information part, leave the
			// location area code unchanged.
			if (msg.TryDecodeMessage())
			{
				if (msg.parameters.OptionalMmInformation != null)
				{
					var optMmInfo = msg.parameters.OptionalMmInformation;
					// The LAC field is cast to int for LocationAreaCode.
					CreateIfChanged(msg.UtcTime, new LocationAreaCode((int)optMmInfo.Lac.LAC));
				}
			}
		}
	}
}
