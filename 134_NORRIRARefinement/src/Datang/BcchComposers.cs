using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
namespace NORRIRA.Refinement.Datang
{
	/// <summary>
	/// BCCH ARFCN composer.
	/// </summary>
	[ComposerDependency(MessageIdentity.DatangGsmServingCellSystemInformation)]
	[ComposerProducerIdentity(ProducerIdentity.Datang)]
	public class GsmArfcnBcchComposer : Shared.GsmArfcnBcchComposer
	{
 		/// <summary>
		/// See <see cref="Composer.Composer.OnActivate"/>.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// The base task stays in the choice, so the Datang message adds to the shared BCCH
			// sources rather than replacing them.
			return ComposerTaskBuilder.Choice(new[]
			{
				BaseComposerTask,
				ComposerTaskBuilder.Receive<DatangGsmServingCellSystemInformation>
				(msg => msg.IsMessage(MessageIdentity.DatangGsmServingCellSystemInformation),
					OnDatangGsmServingCellSystemInformation)
			});
		}

		/// <summary>
		/// Factory method for creating the default composer used when a new vector is created. Step 2 of the factory
		/// pattern.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new GsmArfcnBcchComposer();
		}

		/// <summary>
		/// Handler for <see cref="DatangGsmServingCellSystemInformation"/> messages.
		/// </summary>
		private void OnDatangGsmServingCellSystemInformation(DatangGsmServingCellSystemInformation msg)
		{
			// Undecodable messages, and messages without the serving cell part, are ignored. The
			// previous BCCH ARFCN stays in place.
			if (msg.TryDecodeMessage() && (msg.parameters.OptionalGsmServingCellSystemInformation != null))
			{
				// BcchArfcn is narrowed to short to build the GsmArfcn.
				CreateIfChanged(msg.UtcTime, new GsmArfcn((short)msg.parameters.OptionalGsmServingCellSystemInformation.BcchArfcn));
			}
		}
	}

	/// <summary>
	/// Serving BSIC composer specific to Datang.
	/// </summary>
	[ComposerDependency(MessageIdentity.DatangGsmServingCellRadioInformation)]
	[ComposerProducerIdentity(ProducerIdentity.Datang)]
	public class GsmServingBsicComposer : Shared.GsmServingBsicComposer
	{
 		/// <summary>
		/// See <see cref="Composer.Composer.OnActivate"/>.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// The base task stays in the choice alongside the Datang radio information receiver.
			return ComposerTaskBuilder.Choice(new[]
			{
				BaseComposerTask,
				ComposerTaskBuilder.Receive<DatangGsmServingCellRadioInformation>
				(msg => msg.IsMessage(MessageIdentity.DatangGsmServingCellRadioInformation),
					OnDatangGsmServingCellRadioInformationReport)
			});
		}

		/// <summary>
		/// Factory method for creating the default composer used when a new vector is created. Step 2 of the factory
		/// pattern.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new GsmServingBsicComposer();
		}

		/// <summary>
		/// Handler for <see cref="DatangGsmServingCellRadioInformation"/> messages.
		/// </summary>
		private void OnDatangGsmServingCellRadioInformationReport(DatangGsmServingCellRadioInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				IeGsmServingCellRadioInformation optGsmSvrCellRadInfo = msg.parameters.OptionalGsmServingCellRadioInformation;
				// Without the radio information part, the serving BSIC is left as it was.
				if (optGsmSvrCellRadInfo != null)
				{
					CreateIfChanged(msg.UtcTime, new GsmBsic(optGsmSvrCellRadInfo.ServingBsic));
				}
			}
		}
	}
}
