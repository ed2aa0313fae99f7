/*
 * Collects UARFCN and scrambling-code pairs for the WCDMA serving cell or active set from
 * HiSilicon serving and active neighbouring-cell indications. It passes them, with the message
 * time, to the inherited CreateIfChanged. How many pairs are kept depends on the inherited latest
 * RRC state, read through RrcStateConnected.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.Domain;

namespace NORRIRA.Refinement.HiSilicon
{
	[ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
	[ComposerDependency(MessageIdentity.HiSiliconWasServingAndActiveNeighboringCellsInd)]
	public class WcdmaServingOrActiveSetUarfcnScramblingCodeComposer : Shared.WcdmaServingOrActiveSetUarfcnScramblingCodeComposer
	{
		#region OverrideOverload

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				this.BaseComposerTask,
				ComposerTaskBuilder.Receive<HiSiliconGuWcdmaServingActiveNeighboringCellsInd>(
					msg => msg.IsMessage(MessageIdentity.HiSiliconWasServingAndActiveNeighboringCellsInd),
					OnHiSiliconGuWcdmaServingActiveNeighboringCellsInd)
				);
		}

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaServingOrActiveSetUarfcnScramblingCodeComposer();
		}

		#endregion OverrideOverload

		#region Handler

		private void OnHiSiliconGuWcdmaServingActiveNeighboringCellsInd(HiSiliconGuWcdmaServingActiveNeighboringCellsInd msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			List<WcdmaUarfcnScramblingCode> collection = new List<WcdmaUarfcnScramblingCode>();
			// A cell is kept when either its scrambling code or its UARFCN is valid. Outside the
			// connected state the loop stops after the first kept cell, so such reports yield at
			// most one entry, while connected reports keep every valid cell of the active set.
			foreach (IeWasReportCellList wasReportCell in msg.ArrayReportActiveCell)
			{
				ScramblingCode scramblingCode = new ScramblingCode((short)wasReportCell.CellPsc, false);
				Uarfcn uarfcn = new Uarfcn((short)wasReportCell.DlCellFrequency);

				if (scramblingCode.IsValid || uarfcn.IsValid)
				{
					collection.Add(new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode));

					if (!this.RrcStateConnected())
					{
						break;
					}
				}
			}
			
			// A report with no usable cell produces nothing rather than an empty set.
			if (collection.Count <= 0)
			{
				return;
			}

			this.CreateIfChanged(msg.UtcTime, collection);
		}

		/// <summary>
		/// A missing or invalid RRC state is treated as not connected, which limits the collection
		/// to one cell.
		/// </summary>
		private bool RrcStateConnected()
		{
			if (this.LatestRrcState.IsNotNullAndIsValid())
			{
				return this.LatestRrcState.Value == RrcStateValue.Connected;
			}

			return false;
		}

		#endregion Handler
	}
}
