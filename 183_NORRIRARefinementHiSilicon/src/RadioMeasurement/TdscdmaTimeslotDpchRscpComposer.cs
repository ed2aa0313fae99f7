/*
 * Turns two HiSilicon message kinds into per-timeslot DPCH RSCP lists in dBm and passes each list,
 * with the message's UTC time, to the base class Create. Each raw value has 116 subtracted, and a
 * raw 0 (which gives -116) becomes ReceivedSignalCodePower.InvalidValue. The two handlers differ
 * only in when they publish: the timeslot-information path publishes any decoded list, while the
 * interlayer path publishes only when at least one timeslot was valid.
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
	using NORRIRA.Refinement.Shared;
	using unit = NORRIRA.DataModel.Unit;

	[ComposerDependency(MessageIdentity.HiSiliconUeTsInformation)]
	[ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsDchMeasumentInformation)]
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
	public class TdscdmaTimeslotDpchRscpComposer : Refinement.Shared.TdscdmaTimeslotDpchRscpComposer
	{
		private const int FixedConstant = 116;

		protected override IComposerTask OnActivate()
		{
			// Each Receive pairs a message-identity test with its typed handler, and Choice
			// combines them with the base class task so the inherited handling stays active.
			return ComposerTaskBuilder.Choice(
							ComposerTaskBuilder.Receive(
								((msg) => msg.IsMessage(MessageIdentity.HiSiliconUeTsInformation)), 
								(ComposerHandler<HiSiliconUeTsInformation>)this.OnHiSiliconUeTsInformation),
							ComposerTaskBuilder.Receive(
								((msg) => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsDchMeasumentInformation)), 
								(ComposerHandler<HiSiliconInterlayerTdsDchMeasumentInformation>)this.OnHiSiliconInterlayerTdsDchMeasumentInformation), 
							this.BaseComposerTask);
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new TdscdmaTimeslotDpchRscpComposer();
		}

		private void OnHiSiliconUeTsInformation(HiSiliconUeTsInformation msg)
		{
			if (msg.TryDecodeMessage() && msg.TsInformation != null)
			{
				List<ReceivedSignalCodePower> values = new List<ReceivedSignalCodePower>();

				foreach (var rscp in msg.TsInformation.TsDpchRscp)
				{
					// Example: a raw 50 gives 50 - 116 = -66 dBm, while a raw 0 gives -116 and is
					// stored as invalid below.
					int value = rscp - FixedConstant;
					if (value == -116)
					{
						values.Add(ReceivedSignalCodePower.InvalidValue);
					}
					else
					{
						values.Add(new ReceivedSignalCodePower(value, unit.dBm));
					}
				}

				// Published even when the list is empty or every entry is invalid.
				this.Create(msg.UtcTime, values);
			}	
		}

		private void OnHiSiliconInterlayerTdsDchMeasumentInformation(HiSiliconInterlayerTdsDchMeasumentInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				List<ReceivedSignalCodePower> values = new List<ReceivedSignalCodePower>();
				bool created = false;
				foreach (var rscp in msg.DlTsRscp)
				{
					int value = rscp - FixedConstant;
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

				// Nothing is published, not even out of context, when DlTsRscp was empty or every
				// slot was invalid.
				if (created)
				{
					this.Create(msg.UtcTime, values);
				}
			}	
		}
	}
}
