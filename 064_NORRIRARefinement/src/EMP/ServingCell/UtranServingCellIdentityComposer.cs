/*
 * Records RRC cell identities for the serving cell from decoded NAS system information messages,
 * alongside whatever the base class task handles. Each message yields one UARFCN and scrambling
 * code pair, which is attached to every cell id that the message carries.
 */
namespace NORRIRA.Refinement.EMP.ServingCell
{
	using System.Linq;

	using Business;
	using Composer;
	using DataModel;
	using Decoder.Framework.MessageIdentification;
	using Decoder.Messages.Internal;
	using Decoder.Messages.BraneNia;
	using Domain.Refinement;
	using IdentityRepository;

	[ComposerProducerIdentity(ProducerIdentity.EMP)]
	[ComposerDependency(MessageIdentity.TvpStateDumpCnAndUtranCsServices)]
	public class UtranServingCellIdentityComposer : Refinement.Shared.ServingCell.UtranServingCellIdentityComposer
	{
		#region Overrides

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(BaseComposerTask,
				ComposerTaskBuilder.Receive<TvpNasSystemInformation>(
					msg => msg.IsMessage(MessageIdentity.TvpStateDumpCnAndUtranCsServices),
					OnTvpNasSystemInformation));
		}

		protected override IComposer OnCreateDefault()
		{
			return new UtranServingCellIdentityComposer();
		}

		#endregion

		#region Public Methods

		#endregion

		#region Non-public Methods

		private void OnTvpNasSystemInformation(TvpNasSystemInformation msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			Uarfcn Uarfcn = null;
			ScramblingCode ScramblingCode = null;
			// When several contents carry channel info, the last one wins, because each one
			// overwrites both values.
			foreach (var content in msg.Contents)
			{
				if (content.OptionalchannelInfo != null)
				{
					var Item = content.OptionalchannelInfo;
					Uarfcn = new Uarfcn((short)Item.Uarfcn);
					ScramblingCode = new ScramblingCode((short)Item.ScramblingCode, false);
				}
			}

			// Both values are assigned together, so a non-null Uarfcn means ScramblingCode is
			// non-null too.
			if (Uarfcn == null || !Uarfcn.IsValid)
			{
				return;
			}

			if (ScramblingCode.IsValid)
			{
				// Adds one identity for each content that has both a PLMN block and a cell id; a
				// message with neither adds nothing.
				foreach (var Item in from content in msg.Contents
				                     where content.OptionalnasSysInfoPlmn != null
				                           && content.OptionalnasSysInfoPlmn.OptionalCellId != null
				                     select content
					)
				{
					AddRrcCellIdentity(
						Uarfcn,
						ScramblingCode,
						new RrcCellIdentity((int)Item.OptionalnasSysInfoPlmn.OptionalCellId.CellId));
				}
			}
		}
		#endregion
	}
}
