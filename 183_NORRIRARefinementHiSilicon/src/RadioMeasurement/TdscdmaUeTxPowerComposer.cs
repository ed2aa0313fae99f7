/*
 * Reports TD-SCDMA UE transmit power from the HiSilicon DCH transmit power message as a single dBm
 * value. The five timeslot powers are converted to watts, summed, divided by TxTsPower and
 * converted back, so the averaging is done on linear power rather than on decibels.
 */
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
	using System;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using unit = NORRIRA.DataModel.Unit;

	[ComposerDependency(MessageIdentity.HiSiliconUeTdsTxPowerDchInformation)]
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
	public class TdscdmaUeTxPowerComposer : Refinement.Shared.TdscdmaUeTxPowerComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
										ComposerTaskBuilder.Receive(
											((msg) => msg.IsMessage(MessageIdentity.HiSiliconUeTdsTxPowerDchInformation)),
											(ComposerHandler<HiSiliconUeTdsTxPowerDchInformation>)this.OnHiSiliconUeTdsTxPowerDchInformation),
				this.BaseComposerTask);
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new TdscdmaUeTxPowerComposer();
		}

		private void OnHiSiliconUeTdsTxPowerDchInformation(HiSiliconUeTdsTxPowerDchInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				double averagePower = CalculateAverageTxPower(msg);

				this.Create(msg.UtcTime, new TdscdmaUeTxPower(averagePower, unit.dBm));
			}
		}

		private static double CalculateAverageTxPower(HiSiliconUeTdsTxPowerDchInformation msg)
		{
			// Example: five slots at 30 dBm give 1 W each, 5 W in total; with TxTsPower 5 the
			// result is 1 W, which is 30 dBm.
			double averageWattValue = (
				DbmToWatt(msg.TimeSlot1Power) + 
				DbmToWatt(msg.TimeSlot2Power) + 
				DbmToWatt(msg.TimeSlot3Power) + 
				DbmToWatt(msg.TimeSlot4Power) + 
				DbmToWatt(msg.TimeSlot5Power)) / msg.TxTsPower;

			return WattToDbm(averageWattValue);
		}

		private static double DbmToWatt(double dbmValue)
		{
			// 10^(dBm/10) gives milliwatts, and dividing by 1000 gives watts: 20 dBm becomes 100
			// mW, which is 0.1 W.
			return Math.Pow(10, (dbmValue / 10)) / 1000;
		}

		private static double WattToDbm(double wattValue)
		{
			// Inverse of DbmToWatt: 0.1 W gives -10 dBW, plus 30 is 20 dBm.
			return (10 * Math.Log10(wattValue)) + 30;
		}
	}
}
