/*
 * Qualcomm-specific version of the shared GSM timeslot-used composer. OnActivate adds handlers for
 * four Qualcomm messages next to the base task, and each handler acts only once its message
 * decodes. The TBF release messages clear the uplink or downlink timeslot set. The air-interface
 * summary clears a direction whose timeslot count is zero, unless the latest mode is Dedicated.
 * The layer-1 transfer summary rebuilds both DownlinkTimeslots and UplinkTimeslots from 8-bit
 * bitmaps, and the rebuilt lists feed the base class's timeslot-used and channel-type helpers.
 */
#pragma warning disable 1591

namespace NORRIRA.Refinement.Qualcomm.GprsChannel
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Domain;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Refinement.Utility;

	/// <summary>
	/// The dependency attributes name the same four message identities that the predicates below
	/// match, so a newly handled message belongs in both places.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QualcommReadStreamingDevice)]
	[ComposerDependency(MessageIdentity.QualcommMacDlTbfRelease)]
	[ComposerDependency(MessageIdentity.QualcommDorbeTraTbfRelease)]
	[ComposerDependency(MessageIdentity.QualcommGprsLayer1TransferSummary)]
	[ComposerDependency(MessageIdentity.QualcommGprsAirInterfaceSummary)]
	public class GsmTimeslotUsedComposer : global::NORRIRA.Refinement.Shared.GsmTimeslotUsedComposer
	{
		private static readonly Predicate<IIdentifiable> IsQualcommMacDlTbfRelease = msg => msg.IsMessage(MessageIdentity.QualcommMacDlTbfRelease);
		private static readonly Predicate<IIdentifiable> IsQualcommDorbeTraTbfRelease = msg => msg.IsMessage(MessageIdentity.QualcommDorbeTraTbfRelease);
		private static readonly Predicate<IIdentifiable> IsQualcommGprsLayer1TransferSummary = msg => msg.IsMessage(MessageIdentity.QualcommGprsLayer1TransferSummary);
		private static readonly Predicate<IIdentifiable> IsQualcommGprsAirInterfaceSummary = msg => msg.IsMessage(MessageIdentity.QualcommGprsAirInterfaceSummary);

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				this.BaseComposerTask,
				ComposerTaskBuilder.Receive<QualcommDorbeTraTbfRelease>(IsQualcommDorbeTraTbfRelease, this.OnQualcommDorbeTraTbfRelease),
				ComposerTaskBuilder.Receive<QualcommMacDlTbfRelease>(IsQualcommMacDlTbfRelease, this.OnQualcommMacDlTbfRelease),
				ComposerTaskBuilder.Receive<QualcommGprsAirInterfaceSummary>(IsQualcommGprsAirInterfaceSummary, this.OnQualcommGprsAirInterfaceSummary),
				ComposerTaskBuilder.Receive<QualcommGprsLayer1TransferSummary>(IsQualcommGprsLayer1TransferSummary, this.OnQualcommGprsLayer1TransferSummaryMessage));
		}

		protected override IComposer OnCreateDefault()
		{
			return new GsmTimeslotUsedComposer();
		}

		private void OnQualcommDorbeTraTbfRelease(QualcommDorbeTraTbfRelease msg)
		{
			if (msg.TryDecodeMessage())
			{
				this.ClearAndSendUplink(msg.UtcTime);
			}
		}

		private void OnQualcommMacDlTbfRelease(QualcommMacDlTbfRelease msg)
		{
			if (msg.TryDecodeMessage())
			{
				this.ClearAndSendDownlink(msg.UtcTime);
			}
		}

		private void OnQualcommGprsAirInterfaceSummary(QualcommGprsAirInterfaceSummary msg)
		{
			if (msg.TryDecodeMessage())
			{
				// A null or invalid LatestMode, or Dedicated mode, leaves both directions as they
				// are, even when the counts are zero.
				if (LatestMode.IsNotNullAndIsValid() &&
					LatestMode.Value != ModeValue.Dedicated)
				{
					// The two counts are checked separately; when both are zero, downlink is
					// cleared first and then uplink.
					if (msg.DownlinkTimeslotCount == 0)
					{
						this.ClearAndSendDownlink(msg.UtcTime);
					}
					if (msg.UplinkTimeslotCount == 0)
					{
						this.ClearAndSendUplink(msg.UtcTime);
					}
				}
			}
		}

		private void OnQualcommGprsLayer1TransferSummaryMessage(QualcommGprsLayer1TransferSummary msg)
		{
			if (msg.TryDecodeMessage())
			{
				this.UpdateTimeslotConfigurationDownlink(msg.UtcTime, msg.DownlinkTimeslotBitmap);
				this.UpdateTimeslotConfigurationUplink(msg.UtcTime, msg.UplinkTimeslotBitmap);
			}
		}

		private void UpdateTimeslotConfigurationDownlink(UtcTime time, byte bitmap)
		{
			// The list is rebuilt from scratch, so a bitmap of 0 leaves no downlink timeslots at
			// all.
			this.DownlinkTimeslots.Clear();

			var powerOf2 = 1;
			// Bit i, tested with the mask 1 << i, marks timeslot i. For example, bitmap 0x05
			// yields timeslots 0 and 2, added in ascending order, and each one is typed
			// GprsOrGsm0503Traffic.
			for (byte i = 0; i < 8; i++)
			{
				if ((bitmap & powerOf2) != 0)
				{
					this.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(i, GsmChannelTypeValue.GprsOrGsm0503Traffic));
				}

				powerOf2 <<= 1;
			}

			// Timeslot numbers and channel types are both extracted from the same rebuilt list, so
			// they always describe the same bitmap.
			this.CreateTimeslotUsedDownlinkIfChanged(time, ExtractTimeslotUsed(this.DownlinkTimeslots));
			this.CreateTimeslotChannelTypeDownlinkIfChanged(time, ExtractChannelType(this.DownlinkTimeslots));
		}

		private void UpdateTimeslotConfigurationUplink(UtcTime time, byte bitmap)
		{
			// Same bit walk as the downlink path, applied to the uplink bitmap of the same
			// message.
			this.UplinkTimeslots.Clear();

			var powerOf2 = 1;
			for (byte i = 0; i < 8; i++)
			{
				if ((bitmap & powerOf2) != 0)
				{
					this.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(i, GsmChannelTypeValue.GprsOrGsm0503Traffic));
				}

				powerOf2 <<= 1;
			}

			this.CreateTimeslotUsedUplinkIfChanged(time, ExtractTimeslotUsed(this.UplinkTimeslots));
			this.CreateTimeslotChannelTypeUplinkIfChanged(time, ExtractChannelType(this.UplinkTimeslots));
		}
	}
}
