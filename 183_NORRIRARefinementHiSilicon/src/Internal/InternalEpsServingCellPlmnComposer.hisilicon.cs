/*
 * Turns HiSilicon NAS status, GUTI and LTE RRC serving-cell messages into serving PLMN updates by
 * handing a GALSAREN and MNC to the inherited UpdateValues. OnActivate offers the base task
 * alongside one receiver per message identity, and each handler decodes its message before reading
 * it. The NAS status and both GUTI handlers act only while the inherited LatestRadioTechnology is
 * valid and LTE. The three RRC serving-cell handlers skip that check and instead require a
 * plausible serving cell, then take the first PLMN in its list. The paired
 * ProcessRrcServingCellContents and MessageContainsValidServingCell overloads repeat the same
 * logic for the plain and carrier-aggregation content types.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.HiSilicon.Internal
{
	/// <summary>
	/// Derives the LTE serving PLMN from NAS status, GUTI and RRC serving-cell messages, including
	/// the carrier-aggregation variant. Every accepted message passes its GALSAREN and MNC to
	/// UpdateValues.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
	[ComposerDependency(MessageIdentity.HiSiliconRrcInterlayerNasStatus)]
	[ComposerDependency(MessageIdentity.HiSiliconNasGutiVersion2Info)]
	[ComposerDependency(MessageIdentity.HiSiliconLteRrcServingCellInfoCnf)]
	[ComposerDependency(MessageIdentity.HiSiliconLteRrcServingCellInfoInd)]
	[ComposerDependency(MessageIdentity.HiSiliconNasGutiInfoVersion2Cnf)]
	[ComposerDependency(MessageIdentity.HiSiliconLteRrcServingCellInfoCa)]
	public class InternalEpsServingCellPlmnComposer : global::NORRIRA.Refinement.Shared.InternalEpsServingCellPlmnComposer
	{
		#region Overrides & Overloads

		/// <summary>
		/// Each receiver's filter checks the message identity in addition to the type parameter, so
		/// the two classes shared by several identities are still told apart.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<HiSiliconInterlayerNasStatus>(
					msg => msg.IsMessage(MessageIdentity.HiSiliconRrcInterlayerNasStatus),
					OnInterlayerNasStatus),
				ComposerTaskBuilder.Receive<HiSiliconLteRrcServingCellInformation>(
					msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInfoInd),
					OnLteRrcServingCellInformation),
				ComposerTaskBuilder.Receive<HiSiliconLteRrcServingCellInformationConfirmation>(
					msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInfoCnf),
					OnLteRrcServingCellInformationConfirmation),
				ComposerTaskBuilder.Receive<HiSiliconLteRrcServingCellInformationCa>(
					msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInfoCa),
					OnHiSiliconLteRrcServingCellInformationCa),
				ComposerTaskBuilder.Receive<HiSiliconNasGutiVersion2Info>(
					msg => msg.IsMessage(MessageIdentity.HiSiliconNasGutiVersion2Info),
					OnNasGutiVersion2Info),
				ComposerTaskBuilder.Receive<HiSiliconNasGutiInfoVersion2Confirmation>(
					msg => msg.IsMessage(MessageIdentity.HiSiliconNasGutiInfoVersion2Cnf),
					OnNasGutiInfoVersion2Confirmation)
				);
		}

		protected override IComposer OnCreateDefault()
		{
			return new InternalEpsServingCellPlmnComposer();
		}

		#endregion Overrides & Overloads

		#region Handlers

		/// <summary>
		/// Skips the message unless it decodes with a PLMN, the latest radio technology is valid
		/// and LTE, and the roaming status is Home or Visitor; any other roaming status leaves the
		/// PLMN untouched.
		/// </summary>
		private void OnInterlayerNasStatus(HiSiliconInterlayerNasStatus msg)
		{
			if (msg.TryDecodeMessage() && msg.Plmn != null)
			{
				if (this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == RadioTechnology.Lte)
				{
					if (msg.RoamingStatus == RoamingStatus.Home || msg.RoamingStatus == RoamingStatus.Visitor)
					{
						this.UpdateValues(msg.Plmn.Galsaren, msg.Plmn.Mnc);
					}
				}
			}
		}

		/// <summary>
		/// The three RRC serving-cell handlers differ only in message type; a decode failure drops
		/// the message before its contents are read.
		/// </summary>
		private void OnLteRrcServingCellInformation(HiSiliconLteRrcServingCellInformation msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			ProcessRrcServingCellContents(msg.Contents);
		}

		private void OnHiSiliconLteRrcServingCellInformationCa(HiSiliconLteRrcServingCellInformationCa msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			ProcessRrcServingCellContents(msg.Contents);
		}

		private void OnLteRrcServingCellInformationConfirmation(HiSiliconLteRrcServingCellInformationConfirmation msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			ProcessRrcServingCellContents(msg.Contents);
		}

		#region Helper methods

		/// <summary>
		/// Only the first PLMN entry is used, because the return inside the loop leaves after one
		/// UpdateValues call: with entries A and B only A is passed on. An empty list or missing
		/// OptionalvalidData produces no update.
		/// </summary>
		private void ProcessRrcServingCellContents(IeLteRrcServingCellInformationContents contents)
		{
			if (MessageContainsValidServingCell(contents))
			{
				IePlmnList plmnListContainer = contents.PlmnList;
				if (plmnListContainer.OptionalvalidData != null)
				{
					foreach (IePlmn plmn in plmnListContainer.OptionalvalidData.PlmnList)
					{
						this.UpdateValues(plmn.Galsaren, plmn.Mnc);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same rule for carrier-aggregation contents, written with early returns.
		/// </summary>
		private void ProcessRrcServingCellContents(IeLteRrcServingCellInformationContentsCa contents)
		{
			if (!MessageContainsValidServingCell(contents))
			{
				return;
			}

			IePlmnList plmnListContainer = contents.PlmnList;
			if (plmnListContainer.OptionalvalidData == null)
			{
				return;
			}

			foreach (IePlmn plmn in plmnListContainer.OptionalvalidData.PlmnList)
			{
				this.UpdateValues(plmn.Galsaren, plmn.Mnc);
				return;
			}
		}

		/// <summary>
		/// A serving cell counts only when contents exist, the downlink EARFCN is valid and the
		/// physical cell identity is at most 503, the top of the LTE PCI range. A PCI of 504
		/// therefore discards the whole PLMN list.
		/// </summary>
		private static bool MessageContainsValidServingCell(IeLteRrcServingCellInformationContents contents)
		{
			return contents != null
				   && contents.DownlinkEarfcn.IsValid
				   && contents.PhysicalCellIdentity <= 503;
		}

		private static bool MessageContainsValidServingCell(IeLteRrcServingCellInformationContentsCa contents)
		{
			return contents != null
				   && contents.DownlinkEarfcn.IsValid
				   && contents.PhysicalCellIdentity <= 503;
		}

		#endregion Helper methods

		/// <summary>
		/// Passes the GUTI's PLMN on only when the GUTI is present and the latest radio technology
		/// is valid and LTE; the version 2 confirmation handler below applies the identical test.
		/// </summary>
		private void OnNasGutiVersion2Info(HiSiliconNasGutiVersion2Info msg)
		{
			if (msg.TryDecodeMessage() && msg.UeNasGuti != null && this.LatestRadioTechnology.IsNotNullAndIsValid())
			{
				if (this.LatestRadioTechnology.Value == RadioTechnology.Lte)
				{
					this.UpdateValues(msg.UeNasGuti.Plmn.Galsaren, msg.UeNasGuti.Plmn.Mnc);
				}
			}
		}

		private void OnNasGutiInfoVersion2Confirmation(HiSiliconNasGutiInfoVersion2Confirmation msg)
		{
			if (msg.TryDecodeMessage() && msg.UeNasGuti != null && this.LatestRadioTechnology.IsNotNullAndIsValid())
			{
				if (this.LatestRadioTechnology.Value == RadioTechnology.Lte)
				{
					this.UpdateValues(msg.UeNasGuti.Plmn.Galsaren, msg.UeNasGuti.Plmn.Mnc);
				}
			}
		}

		#endregion Handlers
	}
}
