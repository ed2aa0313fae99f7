/*
 * Produces per-timeslot ISCP lists in dBm from three HiSilicon message kinds and keeps the latest
 * serving cell parameter id so that one of those kinds can be filtered by cell. The
 * timeslot-information and interlayer paths subtract 116 from each raw value and treat a result of
 * -116 (raw 0) as invalid, and the interlayer path publishes only when some slot was valid. The UE
 * measurement path needs a stored id that is non-null and in context, reads the cell entries whose
 * usCellId equals it, and otherwise reports out of context. Because the stored id is shared state,
 * the id handler must run before a measurement can be matched.
 */
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
	using System.Collections.Generic;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Shared;
	using unit = NORRIRA.DataModel.Unit;

	[ComposerDependency(MessageIdentity.HiSiliconUeTsInformation)]
	[ComposerDependency(MessageIdentity.HiSiliconUeTdsUeMeasInfo)]
	[ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsDchMeasumentInformation)]
	[ComposerDependency(InformationElementIdentity.TdscdmaServingCellParameterId)]
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
	public class TdscdmaTimeslotIscpComposer : Refinement.Shared.TdscdmaTimeslotIscpComposer
	{
		private const int FixedConstant = 116;

		/// <summary>
		/// Null until the first serving cell parameter id arrives, then replaced by each later one.
		/// </summary>
		private NORRIRA.InformationElement.TdscdmaServingCellParameterId latestTdscdmaServingCellParameterId;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
									ComposerTaskBuilder.Receive(
										((msg) => msg.IsMessage(MessageIdentity.HiSiliconUeTsInformation)),
										(ComposerHandler<HiSiliconUeTsInformation>)this.OnHiSiliconUeTsInformation),
									ComposerTaskBuilder.Receive(
										((msg) => msg.IsMessage(MessageIdentity.HiSiliconUeTdsUeMeasInfo)),
										(ComposerHandler<HiSiliconUeTdsUeMeasInfo>)this.OnHiSiliconUeTdsUeMeasInfo),
									ComposerTaskBuilder.Receive(
										((msg) => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsDchMeasumentInformation)),
										(ComposerHandler<HiSiliconInterlayerTdsDchMeasumentInformation>)this.OnHiSiliconInterlayerTdsDchMeasumentInformation),
									ComposerTaskBuilder.Receive(
										((ie) => ie.IsInformationElement(InformationElementIdentity.TdscdmaServingCellParameterId)),
										(ComposerHandler<TdscdmaServingCellParameterId>)this.OnTdscdmaServingCellParameterId),
									this.SharedComposerTask);
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new TdscdmaTimeslotIscpComposer();
		}

		private void OnTdscdmaServingCellParameterId(TdscdmaServingCellParameterId ie)
		{
			this.latestTdscdmaServingCellParameterId = ie;
		}

		private void OnHiSiliconUeTsInformation(HiSiliconUeTsInformation msg)
		{
			if (msg.TryDecodeMessage() && msg.TsInformation != null)
			{
				List<ReceivedSignalCodePower> values = new List<ReceivedSignalCodePower>();

				foreach (var iscp in msg.TsInformation.TsIscp)
				{
					int value = iscp - FixedConstant;
					values.Add(value == -116 ? ReceivedSignalCodePower.InvalidValue : new ReceivedSignalCodePower(value, unit.dBm));
				}

				this.Create(msg.UtcTime, values);
			}	
		}

		private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
		{
			if (msg.TryDecodeMessage())
			{
				// A decoded message with no cell entries produces no output at all, not even an
				// out-of-context result.
				if (msg.astCellInfo.Count >= 1)
				{
					if (this.latestTdscdmaServingCellParameterId.IsNotNullAndInContext())
					{
						// Seven fixed slots; any index the matching cell does not fill stays null
						// in the published array.
						ReceivedSignalCodePower[] iscpArray = new ReceivedSignalCodePower[7];
						bool created = false;
						foreach (var measInfo in msg.astCellInfo)
						{
							// Cells with other ids are skipped. If several entries match, created
							// is reset for each one, so the last match decides whether to publish,
							// while slots written by earlier matches stay in the array.
							if (measInfo.usCellId == this.latestTdscdmaServingCellParameterId.Value)
							{
								// Default value
								created = false;
								// Check all Iscp value
								for (int t = 0; t < measInfo.iscp.Count; t++)
								{
									var value = measInfo.iscp[t];
									// Here the raw zero is tested before subtracting, so a raw 40
									// becomes 40 - 116 = -76 dBm and a raw 0 becomes invalid.
									if (value == 0)
									{
										iscpArray[t] = ReceivedSignalCodePower.InvalidValue;
									}
									else
									{
										iscpArray[t] = new ReceivedSignalCodePower(value - FixedConstant, unit.dBm);
										created = true;
									}
								}
							}
						}

						if (created)
						{
							this.Create(msg.UtcTime, iscpArray);
						}
						else
						{
							// Reached when no cell matched the stored id or when every slot of the
							// last match was zero.
							this.CreateOutOfContext(msg.UtcTime);
						}
					}
					else
					{
						this.CreateOutOfContext(msg.UtcTime);
					}				
				}
			}
		}

		private void OnHiSiliconInterlayerTdsDchMeasumentInformation(HiSiliconInterlayerTdsDchMeasumentInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				List<ReceivedSignalCodePower> values = new List<ReceivedSignalCodePower>();
				bool created = false;
				foreach (var iscp in msg.DlTsIscp)
				{
					int value = iscp - FixedConstant;
					if (value == -116)
					{
						values.Add(ReceivedSignalCodePower.InvalidValue);
					}
					else
					{
						values.Add(new ReceivedSignalCodePower(value, unit.dBm));
						created = true;
					}
				}

				// As in the RSCP composer, an all-invalid or empty DlTsIscp publishes nothing.
				if (created)
				{
					this.Create(msg.UtcTime, values);
				}
			}
		}
	}
}
