/*
 * Turns decoded uplink physical-layer reports into throughput values, each passed to the base
 * class's Create with the message's UTC time. One report type gives a bit total, which is divided
 * by the current reporting period. The other gives a ready throughput in bit/s. Two request
 * message types carry only a reporting period, stored in one field, so a bit-total report uses the
 * period last requested, or 1 ms before any request.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
	/// <summary>
	/// Uplink throughput on PHY layer in bp/s
	/// </summary>
	[ComposerProducerIdentity((ProducerIdentity)65337)]
	[ComposerDependency(MessageIdentity.HiSiliconPhyUlThroughputInfo)]
	[ComposerDependency(MessageIdentity.HiSiliconPhyUlThroughputInfoRequest)]
	[ComposerDependency(MessageIdentity.HiSiliconLteUlScheduleStatisticInformation)]
	[ComposerDependency(MessageIdentity.HiSiliconLteUlScheduleStatisticInformationRequest)]
	public class EpsPuschPhysicalThroughputComposer : NORRIRA.Refinement.Shared.EpsPuschPhysicalThroughputComposer
	{
		/// <summary>
		/// Divisor for the bit totals, in ms; it starts at 1 and is overwritten by either request
		/// handler, so the last decoded request of either kind wins.
		/// </summary>
		private ushort messageReportingPeriodInMs = 1;
		protected override IComposerTask OnActivate()
		{
			// Each receiver matches one message identity and routes it to its handler; the base
			// class's task is offered as a further choice.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<HiSiliconPhyUlThroughputInfo>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconPhyUlThroughputInfo), 
																	OnHiSiliconPhyUlThroughputInfo),
				ComposerTaskBuilder.Receive<HiSiliconPhyUlThroughputInfoRequest>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconPhyUlThroughputInfoRequest), 
																	OnHiSiliconPhyUlThroughputInfoRequest),
				ComposerTaskBuilder.Receive<HiSiliconLteUlScheduleStatisticInformation>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconLteUlScheduleStatisticInformation), 
																	OnHiSiliconLteUlScheduleStatisticInformation),
				ComposerTaskBuilder.Receive<HiSiliconLteUlScheduleStatisticInformationRequest>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconLteUlScheduleStatisticInformationRequest),
																	OnHiSiliconLteUlScheduleStatisticInformationRequest),
				base.BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsPuschPhysicalThroughputComposer();
		}

		private void OnHiSiliconPhyUlThroughputInfo(HiSiliconPhyUlThroughputInfo msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Bits per millisecond equal kbit/s: for example 5000 bits over a 10 ms period
				// gives 500 kbit/s.
				Throughput throughput = new Throughput(((double)msg.TotalBitNum) / messageReportingPeriodInMs, Unit.KiloBitPerSecond);
				base.Create(msg.UtcTime, throughput);
			}
		}

		private void OnHiSiliconPhyUlThroughputInfoRequest(HiSiliconPhyUlThroughputInfoRequest msg)
		{
			// A zero period is ignored, so the divisor used for bit totals never becomes zero.
			if (msg.TryDecodeMessage() && msg.ReportPeriod > 0)
			{
				messageReportingPeriodInMs = msg.ReportPeriod;
			}
		}

		private void OnHiSiliconLteUlScheduleStatisticInformation(HiSiliconLteUlScheduleStatisticInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				// A decoded message without the statistics block produces no value.
				if (msg.UlScheduleStatisticInformation == null)
				{
					return;
				}
				// Already a rate, so unlike the bit-total path it is not scaled by the reporting
				// period.
				Throughput throughput = new Throughput((double)msg.UlScheduleStatisticInformation.Throughput, Unit.BitPerSecond);
				base.Create(msg.UtcTime, throughput);
			}
		}

		private void OnHiSiliconLteUlScheduleStatisticInformationRequest(HiSiliconLteUlScheduleStatisticInformationRequest msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.ReportPeriod > 0)
				{
					messageReportingPeriodInMs = msg.ReportPeriod;
				}
			}
		}
	}
}
